/*
 * Code-behind for the cycle-count location entry page, where the user types an aisle, shelf and
 * bin and passes them to the view model as a LocationBin. The constructor builds the view model,
 * makes it the page's BindingContext and then wires the entry fields. Completing each field moves
 * focus to the next one, and completing the bin submits the location. Submitting, cancelling and
 * scanning all run commands on the view model.
 */
using System;
using zendelor.entity.core.models;
using MobileInventory.Classes;
using MobileInventory.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Mobile;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CycleCountLocationView : ContentPage
    {
        private IPageService pageService;
        public CycleCountLocationView()
        {
            pageService = new PageService();
            // The setter stores the view model in BindingContext, so XAML bindings and the
            // ViewModel getter both use this one instance.
            ViewModel = new CycleCountModelView(pageService);

            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();

            var scanTapImage = new FileImageSource
            {
                File = "scantap.png"
            };
            ScanButton.Source = scanTapImage;
            Appearing += (sender, e) =>
            {
                if (string.IsNullOrEmpty(txtAisle.Text)) { txtAisle.Focus(); }
            };


            // Each field gets a numeric or text keyboard according to the app-wide format for that
            // part of the location.
            txtAisle.Keyboard = App.LocationAisleFormat.Equals(Enums.locationFieldType.Numeric) ? Keyboard.Numeric : Keyboard.Text;
            txtShelf.Keyboard = App.LocationShelfFormat.Equals(Enums.locationFieldType.Numeric) ? Keyboard.Numeric : Keyboard.Text;
            // Shelf input is upper-cased as it is typed.
            txtShelf.TextChanged += OnAlphaTextChangedCommand;

            txtBin.Keyboard = App.LocationBinFormat.Equals(Enums.locationFieldType.Numeric) ? Keyboard.Numeric : Keyboard.Text;

            txtBin.TextChanged += TxtBin_TextChanged;

            txtBin.Completed += (s, e) =>
            {
                // The bin's Completed event submits only when all three fields have text. The Next
                // button path below submits without this check.
                if (!string.IsNullOrEmpty(txtAisle.Text) && !string.IsNullOrEmpty(txtBin.Text) && !string.IsNullOrEmpty(txtShelf.Text))
                {
                    var boundLocation = new LocationBin
                    {
                        Aisle = txtAisle.Text,
                        Shelf = txtShelf.Text,
                        Bin = txtBin.Text
                    };
                    ViewModel.OnLocationNextButtonCommand.Execute(boundLocation);
                }
            };

            txtAisle.Completed += (s, e) =>
            {
                txtShelf.Focus();
            };

            txtShelf.Completed += (s, e) =>
            {
                txtBin.Focus();
            };
        }

        public CycleCountModelView ViewModel
        {
            // Returns null if BindingContext has been replaced with another type.
            get { return BindingContext as CycleCountModelView; }
            set { BindingContext = value; }
        }


        void OnSelectedLocationIndexChange(object sender, EventArgs e)
        {

        }


        void OnCancelButtonCommandClick(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(1);
        }

        void OnLocationNextButtonCommandClick(object sender, EventArgs e)
        {
            var location = new LocationBin
            {
                Aisle = txtAisle.Text,
                Shelf = txtShelf.Text,
                Bin = txtBin.Text
            };
            ViewModel.OnLocationNextButtonCommand.Execute(location);
        }

        void OnLoadScannerClick(object sender, EventArgs e)
        {
            // The page name is passed so the scan command knows which view asked for it.
            ViewModel.OnShowScanButtonCommand.Execute("CycleCountLocationView");
        }

        void OnAlphaTextChangedCommand(object sender, TextChangedEventArgs e)
        {
            var entry = (Entry)sender;

            if (e.NewTextValue != null)
            {
                // Assigning Text raises TextChanged again, but that second call assigns the same
                // upper-case text.
                entry.Text = e.NewTextValue.ToUpper();
            }
        }

        void OnShelfTextChangedCommand(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue != null)
            {
                txtShelf.Text = e.NewTextValue.ToUpper();
            }
        }


        private void TxtBin_TextChanged(object sender, TextChangedEventArgs e)
        {

            // Keeps focus in the bin field after every change to its text.
            txtBin.Focus();
        }
    }
}
