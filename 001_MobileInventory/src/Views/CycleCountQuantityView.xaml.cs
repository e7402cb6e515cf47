/*
 * Page for entering a counted quantity; its button handlers turn the entry text into an integer
 * and forward it, or a cancel, to commands on the view model held as the page's BindingContext.
 */
using System;
using MobileInventory.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CycleCountQuantityView : ContentPage
    {
        /// <summary>
        /// Stored only as BindingContext, so a binding context of any other type reads back as null
        /// here.
        /// </summary>
        public CycleCountModelView ViewModel
        {
            get => BindingContext as CycleCountModelView;
            set => BindingContext = value;
        }

        public CycleCountQuantityView(CycleCountModelView viewModel)
        {
            this.ViewModel = viewModel;

            // Hides the navigation bar on this page.
            NavigationPage.SetHasNavigationBar(this, false);

            InitializeComponent();
        }

        void OnCountDoneButtonCommand(object sender, EventArgs e)
        {
            // Blank or null input is sent as zero; non-numeric, decimal or out-of-range
            // text is ignored and nothing is sent.
            int cycleCount = 0;
            if(!string.IsNullOrEmpty(txtQuantity.Text))
            {
                if (!int.TryParse(txtQuantity.Text, out cycleCount))
                    return;
            }
            // The count is handed to the command as a boxed int parameter.
            ViewModel.OnCountDoneButtonCommand.Execute(cycleCount);
        }

        void OnCancelButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(1);
        }


    }
}
