/*
 * A Xamarin.Forms page collects an aisle, shelf and bin for an inventory adjustment and hands them
 * to the bound AdjustmentModelView. Each field's keyboard follows the App's location format for
 * that field. Pressing Enter moves focus from aisle to shelf to bin. Enter on the bin field and
 * the select button both build a LocationBin and run the view model's select command, but only
 * when all three fields are filled. The cancel and scan buttons forward to other view-model
 * commands.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MobileInventory.ViewModels;
using MobileInventory.Classes;
using zendelor.entity.core.models;
using static MobileInventory.Classes.Enums;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdjustmentLocationView : ContentPage
    {
        public AdjustmentLocationView(AdjustmentModelView modelView)
        {
            ViewModel = modelView;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
            // Named controls such as ScanButton and the entries exist only after
            // InitializeComponent has run, so these assignments must follow it.
            ScanButton.Source = new FileImageSource { File = "scantap.png" };
            txtAisle.Keyboard = (App.LocationAisleFormat.Equals(locationFieldType.Numeric)) ? Keyboard.Numeric : Keyboard.Text;
            txtShelf.Keyboard = (App.LocationShelfFormat.Equals(locationFieldType.Numeric)) ? Keyboard.Numeric : Keyboard.Text;
            // Shelf text is upper-cased as it is typed. Typing "a1" sets the text to "A1", which
            // raises TextChanged once more. That second pass assigns the same value, so no further
            // event follows and the loop ends.
            txtShelf.TextChanged += OnAlphaTextChangedCommand;
            txtBin.Keyboard = (App.LocationBinFormat.Equals(locationFieldType.Numeric)) ? Keyboard.Numeric : Keyboard.Text;
            txtBin.TextChanged += TxtBin_TextChanged;
            txtBin.Completed += (s,e) =>
            {
                // If any of the three fields is empty, Enter on the bin field does nothing.
                if((string.IsNullOrEmpty(txtAisle.Text)==false) && (string.IsNullOrEmpty(txtBin.Text)==false) && (string.IsNullOrEmpty(txtShelf.Text)==false))
                {
                    LocationBin loc = new LocationBin()
                    {
                        Aisle = txtAisle.Text,
                        Bin = txtBin.Text,
                        Shelf = txtShelf.Text
                    };
                    ViewModel.OnSelectAdjustmentLocationCommand.Execute(loc);
                }
            };
            txtAisle.Completed += (s,e)=> { txtShelf.Focus(); };
            txtShelf.Completed += (s,e) => { txtBin.Focus(); };
        }
        public AdjustmentModelView ViewModel
        {
            // This returns null if BindingContext has been replaced by an object of another type.
            get { return BindingContext as AdjustmentModelView; }
            set { BindingContext = value; }
        }

        void TxtBin_TextChanged(object sender, TextChangedEventArgs e)
        {
            txtBin.Focus();
        }


        private void OnAlphaTextChangedCommand(object sender,TextChangedEventArgs e)
        {
            Entry entry = (Entry)sender;
            if (e.NewTextValue != null)
                entry.Text = e.NewTextValue.ToUpper();
        }
        private void OnShelfTextChangedCommand(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue != null)
                txtShelf.Text = e.NewTextValue.ToUpper();
        }
        private void OnCancelButtonCommand(object sender,EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(1);
        }
        private void OnLoadScannerClick(object sender, EventArgs e)
        {
            ViewModel.OnShowScanButtonCommand.Execute("AdjustmentLocationView");
        }
        private void OnSelectAdjustmentLocationCommand(object sender,EventArgs e)
        {
            // This is the same all-fields-filled check used by the bin field's Completed handler,
            // so the button and the Enter key behave alike.
            if ((string.IsNullOrEmpty(txtAisle.Text) == false) && (string.IsNullOrEmpty(txtBin.Text) == false) && (string.IsNullOrEmpty(txtShelf.Text) == false))
            {
                LocationBin loc = new LocationBin()
                {
                    Aisle = txtAisle.Text,
                    Bin = txtBin.Text,
                    Shelf = txtShelf.Text
                };
                ViewModel.OnSelectAdjustmentLocationCommand.Execute(loc);
            }
        }
    }
}
