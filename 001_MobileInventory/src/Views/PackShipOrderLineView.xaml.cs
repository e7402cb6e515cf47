/*
 * Code-behind for a pack-and-ship page that forwards list selections and button presses to
 * PackShipModelView commands, and toggles which panel is shown. IsDockLinePackageVisible starts as
 * true and becomes false when a dock line is selected. Tapping the page sets it back to true and
 * clears both the list selection and the view model's selected item.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MobileInventory.ViewModels;
using zendelor.entity.core.models;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PackShipOrderLineView : ContentPage
    {
        public PackShipOrderLineView(PackShipModelView modelView)
        {
            // Bound before InitializeComponent so the XAML bindings see this view model.
            ViewModel = modelView;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();

            ViewModel.IsDockLinePackageVisible = true;
        }

        public PackShipModelView ViewModel
        {
            get => BindingContext as PackShipModelView;
            set => BindingContext = value;
        }

        void OnTapGestureRecognizerTapped(object sender, EventArgs e)
        {
            // Clearing SelectedItem raises ItemSelected with a null item, which the selection
            // handler skips.
            lvShippingDockLine.SelectedItem = null;
            ViewModel.SelectedDockLineItem = null;
            ViewModel.IsDockLinePackageVisible = true;
        }
        
        void OnSelectShippingDockLineCommand(object sender, SelectedItemChangedEventArgs e)
        {
            // This is a direct cast, so every item in the list must be an OrderLine.
            var vSelectedShippingDockLine = (OrderLine)e.SelectedItem;

            // Guards against the null selection raised when the tap handler clears the list.
            if (vSelectedShippingDockLine != null)
            {
                ViewModel.IsDockLinePackageVisible = false;
                ViewModel.OnSelectShippingDockLineCommand.Execute(vSelectedShippingDockLine);
            }
        }

        void OnCancelButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(null);
        }

        void OnShippingDockLineDoneButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnShippingDockLineDoneButtonCommand.Execute(null);
        }

        void OnUnShipButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnUnShipButtonCommand.Execute(null);
        }
        
        void OnShipButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnShipButtonCommand.Execute(null);
        }

        void OnShipPackageButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnShipPackageButtonCommand.Execute(null);
        }

        void OnLoadScannerClick(object sender, EventArgs e)
        {
            // The name of this view is passed as the command parameter.
            ViewModel.OnShowScanButtonCommand.Execute("PackShipOrderLineView");
        }
    }
}
