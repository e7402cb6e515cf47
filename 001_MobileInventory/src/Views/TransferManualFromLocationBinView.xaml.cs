/*
 * Provides the page where the user enters the aisle, shelf and bin to transfer from in a manual
 * transfer. The page's buttons forward to commands on a TransferManualModelView, which it holds as
 * its BindingContext. The constructor chooses each entry's keyboard from the App location format
 * settings. It also chains focus from aisle to shelf to bin as each entry is completed, and
 * upper-cases shelf input as it is typed. Each time the page appears, focus goes to the aisle
 * entry if it is empty.
 */
using zendelor.entity.core.models;
using MobileInventory.Classes;
using static MobileInventory.Classes.Enums;
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferManualFromLocationBinView : ContentPage
    {
        #region Fields & Initializers

        #endregion

        #region Properties

        /// <summary>
        /// Reads back the BindingContext with as, so it returns null when the context holds another
        /// type.
        /// </summary>
        public TransferManualModelView ViewModel
        {
            get
            {
                return BindingContext as TransferManualModelView;
            }
            set
            {
                BindingContext = value;
            }
        }

        #endregion

        #region C-tor
        public TransferManualFromLocationBinView(TransferManualModelView viewmodel)
        {
            ViewModel = viewmodel;

            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
            ScanButton.Source = new FileImageSource
            {
                File = "scantap.png"
            };
            Appearing += (sender, e) => {
                if (string.IsNullOrEmpty(txtAisle.Text))
                {
                    txtAisle.Focus();
                }
            };

            // Each field gets the numeric keyboard only when its App format equals
            // locationFieldType.Numeric, and text otherwise.
            txtAisle.Keyboard = App.LocationAisleFormat.Equals(locationFieldType.Numeric) ? Keyboard.Numeric : Keyboard.Text;
            txtShelf.Keyboard = App.LocationShelfFormat.Equals(locationFieldType.Numeric) ? Keyboard.Numeric : Keyboard.Text;
            // Typing "a1" becomes "A1". The write inside the handler raises TextChanged once more,
            // but the text no longer changes, so the repeat ends there.
            txtShelf.TextChanged += (OnAlphaTextChangedCommand);
            txtBin.Keyboard = App.LocationBinFormat.Equals(locationFieldType.Numeric) ? Keyboard.Numeric : Keyboard.Text;
            txtBin.TextChanged += TxtBin_TextChanged;
            txtBin.Completed += (s, e) =>
            {
                if (!string.IsNullOrEmpty(txtAisle.Text) && !string.IsNullOrEmpty(txtBin.Text) && !string.IsNullOrEmpty(txtShelf.Text))
                {
                    LocationBin newEntity = new LocationBin
                    {
                        Aisle = txtAisle.Text,
                        Shelf = txtShelf.Text,
                        Bin = txtBin.Text
                    };
                }
            };
            // Completing aisle moves focus to shelf, and completing shelf moves it to bin.
            txtAisle.Completed += (s, e) => { txtShelf.Focus(); };
            txtShelf.Completed += (s, e) => { txtBin.Focus(); };
        }
        #endregion

        #region Event Methods

        private void OnTransferManualFromLocationBinNextClick(object sender, EventArgs e)
        {
            ViewModel.OnTransferManualFromLocationBinNextCommand.Execute(null);
        }

        private void OnCancelButtonCommandClick(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(null);
        }

        private void OnLoadScannerClick(object sender, EventArgs e)
        {
            // The page name goes to the scan command as its parameter.
            ViewModel.OnShowScanButtonCommand.Execute("TransferManualFromLocationBinView");
        }

        void OnAlphaTextChangedCommand(object sender, TextChangedEventArgs e)
        {
            Entry entry = (Entry)sender;
            // Skips upper-casing when the new text is null.
            if (e.NewTextValue != null)
            {
                entry.Text = e.NewTextValue.ToUpper();
            }
        }

        /// <summary>
        /// Writes the upper-cased text to txtShelf, whichever entry raised the event.
        /// </summary>
        void OnShelfTextChangedCommand(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue != null)
            {
                txtShelf.Text = e.NewTextValue.ToUpper();
            }
        }

        void TxtBin_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Every change to the bin text puts focus back on the bin entry.
            txtBin.Focus();
        }

        private void OnTransferManualBackClick(object sender, EventArgs e)
        {
            ViewModel.OnTransferManualBackCommand.Execute(null);
        }

        #endregion
    }

}
