/*
 * Code-behind for a page that reads a quantity from a text box and passes it, or a cancel, to
 * commands on the view model, which it keeps as the page's BindingContext.
 */
using MobileInventory.ViewModels;
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdjustmentQuantityView : ContentPage
    {
        public AdjustmentQuantityView(AdjustmentModelView modelView)
        {          
            ViewModel = modelView;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();            
        }

        void OnAddToAdjustmentItemButtonCommand(object sender, EventArgs e)
        {
            var result = 0;
            // Empty, null or non-numeric text sends 0, because TryParse writes 0 when it fails;
            // "12" sends 12.
            if ((txtQuantity.Text != "")) { int.TryParse(txtQuantity.Text, out result); }
            ViewModel.OnAddToAdjustmentItemButtonCommand.Execute(result);
        }

        void OnCancelButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(1);
        }
        
        public AdjustmentModelView ViewModel
        {
            // Returns null if the BindingContext holds any other type.
            get { return BindingContext as AdjustmentModelView; }
            set { BindingContext = value; }
        }       
    }
}
