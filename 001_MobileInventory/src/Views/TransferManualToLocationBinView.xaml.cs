/*
 * Lets the user enter a location's aisle, shelf and bin by hand, and passes the page's button taps
 * to commands on the TransferManualModelView held as its binding context. The constructor picks
 * each entry's keyboard from the app's location format settings and uppercases shelf text as it is
 * typed. Completing an entry moves focus from aisle to shelf to bin. When the page appears with
 * the aisle empty, focus starts there.
 */
using static MobileInventory.Classes.Enums;
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferManualToLocationBinView : ContentPage
    {
        public TransferManualToLocationBinView(TransferManualModelView viewmodel)
        {
            // Set before InitializeComponent, so bindings created by the XAML start with this
            // context.
            ViewModel = viewmodel;

            this.SetValue(NavigationPage.HasNavigationBarProperty, false);
            InitializeComponent();

            ScanButton.Source = new FileImageSource() { File = "scantap.png" };

            this.Appearing += (sender, e) =>
            {
                // Only an empty aisle takes focus, so a page shown again with an aisle already
                // filled in does not pull focus back to it.
                if (string.IsNullOrEmpty(txtAisle.Text))
                    txtAisle.Focus();
            };

            // Change input type for Numeric as required
            txtAisle.Keyboard = (App.LocationAisleFormat.Equals(locationFieldType.Numeric)) 
                              ? Keyboard.Numeric : Keyboard.Text;

            txtShelf.Keyboard = (App.LocationShelfFormat.Equals(locationFieldType.Numeric)) 
                              ? Keyboard.Numeric : Keyboard.Text;
            // Shelf text goes through the shared uppercasing handler below.
            txtShelf.TextChanged += OnAlphaTextChangedCommand;


            txtBin.Keyboard = (App.LocationBinFormat.Equals(locationFieldType.Numeric)) 
                            ? Keyboard.Numeric : Keyboard.Text;
            txtBin.TextChanged += TxtBin_TextChanged; ;

            // On Completed do not move focus
            this.txtBin.Completed += (s, e) =>
            {
                if (!string.IsNullOrEmpty(txtAisle.Text)
                 && !string.IsNullOrEmpty(txtBin.Text)
                 && !string.IsNullOrEmpty(txtShelf.Text))
                {
                    var lb = new zendelor.entity.core.models.LocationBin();
                    lb.Aisle = txtAisle.Text;
                    lb.Shelf = txtShelf.Text;
                    lb.Bin = txtBin.Text;
                }
            };

            // On Completed move to next Edit Entry
            this.txtAisle.Completed += (s, e) =>
            {
                txtShelf.Focus();
            };

            this.txtShelf.Completed += (s, e) =>
            {
                txtBin.Focus();
            };
        }

        public TransferManualModelView ViewModel
        {
            // Reads through BindingContext and gives null when the context is some other type.
            get { return BindingContext as TransferManualModelView; }
            set { BindingContext = value; }
        }

        void OnTransferManualToLocationBinNextClick(object sender, EventArgs e)
        {
            ViewModel.OnTransferManualToLocationBinNextCommand.Execute(null);
        }
      
        void OnCancelButtonCommandClick(object sender, System.EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(null);
        }

        void OnLoadScannerClick(object sender, System.EventArgs e)
        {
            // Unlike the other buttons, passes this page's name as the command parameter.
            ViewModel.OnShowScanButtonCommand.Execute("TransferManualToLocationBinView");
        }

        /// <summary>
        /// Uppercases the text of whichever entry raised the event. Writing the text raises
        /// TextChanged again, but that pass gives the same text, so "b12" becomes "B12" and then
        /// stays "B12".
        /// </summary>
        void OnAlphaTextChangedCommand(object sender, TextChangedEventArgs e)
        {
            var entry = (Entry)sender;
            if (e.NewTextValue != null)
                entry.Text = e.NewTextValue.ToUpper();
        }


        void OnShelfTextChangedCommand(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue != null)
                txtShelf.Text = e.NewTextValue.ToUpper();
        }

        void TxtBin_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Puts focus back on the bin entry after every text change, including changes made by
            // code.
            txtBin.Focus();
        }

        void OnTransferManualBackClick(object sender, EventArgs e)
        {
            ViewModel.OnTransferManualBackCommand.Execute(null);
        }
    }
}
