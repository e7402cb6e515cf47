using MobileInventory.ViewModels;
using System;

using Xamarin.Forms;

namespace MobileInventory.Views
{
    public partial class PreferencesView : ContentPage
    {
        public PreferencesView(PreferencesModelView viewModel)
        {
            // Assigning the view model before InitializeComponent means the page's bindings
            // already see it as their context when the XAML creates them.
            ViewModel = viewModel;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
        }
        public PreferencesModelView ViewModel
        {
            // Reads back through BindingContext with "as", so it yields null if the context is
            // later set to another type.
            get { return BindingContext as PreferencesModelView; }
            set { BindingContext = value; }
        }

        private void OnCancelButtonCommand(object sender, EventArgs e)
        {
            // Forwards the cancel click to the view model's command, passing null as its
            // parameter.
            ViewModel.OnCancelButtonCommand.Execute(null);
        }

        private void OnSaveButtonCommand(object sender, EventArgs e)
        {
            // Same forwarding for save.
            ViewModel.OnSaveButtonCommand.Execute(null);
        }
    }
}
