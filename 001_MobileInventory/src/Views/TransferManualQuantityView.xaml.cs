/*
 * A page that reads a whole-number quantity and passes it to the view model's add command, either
 * when entry input completes or when the add handler runs; the cancel handler forwards to the view
 * model's cancel command. The view model is held as the binding context.
 */
using System;
using MobileInventory.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferManualQuantityView : ContentPage
    {

        public TransferManualQuantityView(TransferManualModelView viewModel)
        {
            ViewModel = viewModel;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();

            this.Appearing += (sender, e) => {
                // Runs on every appearance, so returning to the page also refocuses the field.
                txtQuantity.Focus();
            };
            
            txtQuantity.Completed += (s, e) => {
                var entry = (Entry)s;
                var quantity = 0;
                // Null or "" maps to 0. Non-numeric text sends nothing.
                if (!string.IsNullOrEmpty(txtQuantity.Text))
                {
                    if (!int.TryParse(txtQuantity.Text, out quantity))
                        return;
                }
                // "1.5" or text beyond the int range also fails parsing and sends nothing.
                ViewModel.OnAddToTransferQuantityItemButtonCommand.Execute(quantity);
            };

        }

        public TransferManualModelView ViewModel
        {
            // Yields null if the binding context holds another type.
            get { return BindingContext as TransferManualModelView; }
            set { BindingContext = value; }
        }

        void OnCancelButtonCommand(object sender, System.EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(null);
        }

        /// <summary>
        /// Parsing matches the Completed handler; keep both in step.
        /// </summary>
        void OnAddToTransferQuantityItemButtonCommand(object sender, System.EventArgs e)
        {
            var quantity = 0;
            if (!string.IsNullOrEmpty(txtQuantity.Text))
            {
                if (!int.TryParse(txtQuantity.Text, out quantity))
                    return;
            }
            ViewModel.OnAddToTransferQuantityItemButtonCommand.Execute(quantity);
        }
    }
}
