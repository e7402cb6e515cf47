/*
 * Quantity-entry page for adding an item, bound to the supplied view model, with the navigation
 * bar hidden and its back, save and cancel-to-menu taps forwarded to that model's commands.
 */
namespace MobileInventory.Views
{
    using MobileInventory.ViewModels;
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.PlatformConfiguration;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddItemQuantityView : ContentPage
    {
        public AddItemQuantityView(AddItemModelView modelView)
        {
            // Set before InitializeComponent so XAML bindings find the view model as soon as they
            // are built.
            this.ViewModel = modelView;
            NavigationPage.SetHasNavigationBar(this, false);
            this.InitializeComponent();
        }

        public AddItemModelView ViewModel
        {
            // Yields null if the binding context holds another type.
            get { return this.BindingContext as AddItemModelView; }
            set { this.BindingContext = value; }
        }

        private void BackButtonClick(object sender, EventArgs e)
        {
            // The commands get no parameter and rely on view-model state.
            this.ViewModel.OnBackButtonCommand.Execute(null);
        }


        private void OnSaveQuantityClick(object sender, EventArgs e)
        {
            this.ViewModel.OnSaveQuantityCommand.Execute(null);
        }

        private void OnCancelToMenuButtonCommand(object sender, EventArgs e)
        {
            this.ViewModel.OnCancelToMenuButtonCommand.Execute(null);
        }
    }
}
