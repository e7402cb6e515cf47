/*
 * Main menu page: it builds its view model around a new page service, hides the navigation bar,
 * refreshes the menu buttons each time it appears, and passes button taps to the view model.
 */
using MobileInventory.ModelView;
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainMenuView : ContentPage
    {
        public MainMenuView()
        {            
            PageService ps = new PageService();
            // The view model is the BindingContext, set before InitializeComponent, so elements
            // built from XAML inherit it.
            this.ViewModel = new MainMenuModelView(ps);
            NavigationPage.SetHasNavigationBar(this, false);            
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            this.ViewModel.OnRefreshMenuButtonsCommnd.Execute(null);
        }

        public MainMenuModelView ViewModel
        {
            // Returns null if BindingContext holds any other type.
            get => this.BindingContext as MainMenuModelView;
            set => this.BindingContext = value;
        }


        private void OnMenuButtonCommand(System.Object sender, System.EventArgs e)
        {
            // The loading flag is set first, then the tapped button goes to the command as its
            // parameter.
            this.ViewModel.IsLoading = true;
            this.ViewModel.OnMenuButtonCommand.Execute(sender);
        }
    }
}
