/*
 * Code-behind for a page bound to a PackShipModelView: it hides the navigation bar, shows a static
 * scan image and forwards its three UI events to commands on the view model.
 */
using System;
using MobileInventory.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PackShipTrackingView : ContentPage
    {
        public PackShipTrackingView (PackShipModelView viewModel)
		{
            // Stored in BindingContext, so the page's XAML bindings resolve against this view
            // model.
            ViewModel = viewModel;
            //Hides the default top header navigation
            Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent ();

            //Load a static image
            ScanButton.Source = new FileImageSource()
            {
                File = "scantap.png"
            };
        }

        public PackShipModelView ViewModel
        {
            // Returns null if BindingContext holds some other type.
            get { return BindingContext as PackShipModelView; }
            set { BindingContext = value; }
        }

        void OnLoadScannerClick(object sender, EventArgs e)
        {
            // The page name goes as the command parameter; the other two commands get null.
            ViewModel.OnShowScanButtonCommand.Execute("PackShipTrackingView");
        }

        void OnSkipTrackingNumberCommand(object sender, EventArgs e)
        {
            ViewModel.OnSkipTrackingNumberCommand.Execute(null);
        }

        void OnCancelButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(null);
        }
    }
}
