/*
 * Reads a quantity from a text box and passes it, or a cancel, to commands on the view model that
 * the page uses as its binding context.
 */
using System;
using MobileInventory.ViewModels;
using Xamarin.Forms;

namespace MobileInventory.Views
{
    public partial class ItemMoveQuantityView : ContentPage
    {
        public ItemMoveQuantityView(ItemMoveModelView modelView)
        {
            // Set before InitializeComponent so bindings created from the XAML find the view model
            // already in place.
            ViewModel = modelView;
            Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
        }

        public ItemMoveModelView ViewModel
        {
            set { BindingContext = value; }
            // Returns null when the binding context holds any other type.
            get { return BindingContext as ItemMoveModelView; }
        }

        private void OnAddToMoveQuantityItemButtonCommand(object sender, EventArgs e)
        {
            int nQuantity = 0;

            // Blank text is sent as zero. Non-numeric text or a value outside the int range is
            // rejected and nothing is sent.
            if (!string.IsNullOrEmpty(txtQuantity.Text))
            {
                if (!int.TryParse(txtQuantity.Text, out nQuantity))
                {
                    return;
                }
            }


            // Negative input such as "-5" parses and is passed on unchanged.
            ViewModel.OnAddToMoveQuantityItemButtonCommand.Execute(nQuantity);
        }

        private void OnCancelButtonCommand(object sender, EventArgs e)
        {
            // Cancel sends a null parameter.
            ViewModel.OnCancelButtonCommand.Execute(null);
        }
    }
}
