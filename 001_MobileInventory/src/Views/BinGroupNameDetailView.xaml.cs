/*
 * Page that hides its navigation bar and passes its back, save and cancel button events on to
 * commands of the view model it is given, which it keeps as its binding context.
 */
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BinGroupNameDetailView : ContentPage
    {
        public BinGroupNameDetailView(BinGroupNameModelView modelView)
        {
            // Assigned before InitializeComponent, so XAML bindings already see this view model
            // when the page is first built.
            ViewModel = modelView;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
        }

        public BinGroupNameModelView ViewModel
        {
            // Gives null if the binding context holds another type.
            get => BindingContext as BinGroupNameModelView;
            set => BindingContext = value;
        }

        private void OnBackButtonClick(object sender, EventArgs e)
        {
            // Each handler runs its command with a null parameter.
            this.ViewModel.OnBackButtonClick.Execute(null);
        }


        private void OnSaveDetailClick(object sender, EventArgs e)
        {
            this.ViewModel.OnSaveDetailClick.Execute(null);
        }

        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            this.ViewModel.OnCancelButtonCommand.Execute(null);
        }

    }
}
