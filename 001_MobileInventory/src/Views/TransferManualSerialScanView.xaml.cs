/*
 * Code-behind for a Xamarin.Forms page that uses a TransferManualModelView as its binding context
 * and forwards each button event to the matching view-model command, passing its own page name
 * when opening the scanner.
 */
using System;
using MobileInventory.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferManualSerialScanView : ContentPage
    {
        public TransferManualSerialScanView(TransferManualModelView viewmodel)
        {
            // Set before InitializeComponent, so bindings created from the XAML already see the
            // view model.
            ViewModel = viewmodel;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
            ScanButton.Source = new FileImageSource() { File = "scantap.png" };

        }

        public TransferManualModelView ViewModel
        {
            get { return BindingContext as TransferManualModelView; }
            set { BindingContext = value; }
        }


        private void OnCompleteSerialButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnCompleteSerialButtonCommand.Execute(null);
        }

        private void OnCancelButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(null);
        }

        private void OnLoadSerialScannerClick(object sender, EventArgs e)
        {
            // The string argument tells the command which page asked for the scanner.
            ViewModel.OnShowScanButtonCommand.Execute("TransferManualSerialScanView");
        }

    }
}
