/*
 * Reads a quantity typed by the user and passes it, or a cancel request, to the commands of the
 * PackShipModelView given at construction. That view model is stored as the page's BindingContext,
 * so the XAML bindings and both click handlers work against the same object.
 */
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PackShipQuantityView : ContentPage
    {
        public PackShipModelView ViewModel
        {
            // Yields null if the BindingContext has been replaced by an object of another type.
            get => BindingContext as PackShipModelView;
            set => BindingContext = value;
        }

        public PackShipQuantityView(MobileInventory.ViewModels.PackShipModelView modelView)
        {
            ViewModel = modelView;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();

        }

        private void OnCountDoneButtonCommand(object sender, EventArgs e)
        {
            int _Quanitity = 0;
            // An empty entry sends 0 to the view model. Text that is not a whole number sends
            // nothing.
            if(!string.IsNullOrEmpty(txtQuantity.Text))
            {
                // Input such as "12.5", "abc" or a number outside the int range fails here.
                if (!int.TryParse(txtQuantity.Text, out _Quanitity))
                    return;
            }
            ViewModel.OnCountDoneButtonCommand.Execute(_Quanitity);
        }

        private void OnCancelButtonCommand(object sender, EventArgs e)
        {           
            ViewModel.OnCancelButtonCommand.Execute(1);

        }
    }
}
