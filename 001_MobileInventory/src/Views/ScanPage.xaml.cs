/*
 * Hosts a ZXing camera scanner page. The constructor tunes the scan options and wires up the
 * result handler, which plays a sound and passes each result to the view model's scan command.
 * Scanning is switched on when the page appears and off when it disappears, and the flash and
 * cancel buttons act on the scanner and the view model.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MobileInventory.ViewModels;

using ZXing.Mobile;
using ZXing;
using ZXing.Net.Mobile.Forms;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanPage : ContentPage
    {
        bool _isFirstTorchOnRequest = true;

        public ScanPage(ScanViewModel scanViewModel)
        {
            this.InitializeComponent();
            // The setter stores the view model as BindingContext, so the XAML bindings and the
            // getter read the same object.
            ViewModel = scanViewModel;

            NavigationPage.SetHasNavigationBar(this, false);

            ScannerView.Options.DelayBetweenAnalyzingFrames = 5;

            // These delays are in milliseconds; the 8000 ms gap keeps one barcode held in view
            // from firing the handler again right away.
            ScannerView.Options.DelayBetweenContinuousScans = 8000;

            ScannerView.Options.InitialDelayBeforeAnalyzingFrames = 300;
            ScannerView.Options.TryHarder = false;
            ScannerView.Options.TryInverted = false;
            ScannerView.Options.AutoRotate = false;
            ScannerView.Options.UseFrontCameraIfAvailable = false;

            ScannerView.OnScanResult += ScannerView_OnScanResult;

        }

        private void ScannerView_OnScanResult(ZXing.Result result)
        {
            App.PlayAlpha(new List<string> { "success" });

            ViewModel.ExecuteScanResultCommand.Execute(result);
        }

        public ScanViewModel ViewModel
        {
            // Returns null if BindingContext has been replaced by something that isn't a
            // ScanViewModel.
            get => BindingContext as ScanViewModel;
            set => BindingContext = value;
        }

        private void ScannerOverlay_FlashButtonClicked(Button sender, EventArgs e)
        {

            // The first press always turns the torch on, whatever IsTorchOn reports, and later
            // presses toggle it.
            if (_isFirstTorchOnRequest)
            {

                ScannerView.IsTorchOn = true;
                _isFirstTorchOnRequest = false;

                return;
            }


            ScannerView.IsTorchOn = !ScannerView.IsTorchOn;

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ScannerView.IsScanning = true;

        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Stopping here means no scan results come in while the page is off screen.
            ScannerView.IsScanning = false;
        }

        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            ViewModel.ExecuteCancelCommand.Execute(null);
        }
    }
}
