/*
 * Collects an aisle, shelf and bin location and hands it to the view model. The constructor builds
 * the view model, makes it the binding context, picks each field's keyboard from the app's
 * location formats, and wires return-key focus from aisle to shelf to bin. The Next button packs
 * the three entries into a LocationBin for the view model's command. Cancel and scanner buttons
 * also just run view model commands, and shelf input is forced to uppercase.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MobileInventory.ViewModels;
using zendelor.entity.core.models;
using MobileInventory.Classes;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddItemLocationView : ContentPage
    {
        private IPageService pageService;

        public AddItemLocationView()
        {
            pageService = new PageService();
            // The ViewModel setter stores this instance as BindingContext, so the getter used by
            // the click handlers returns this same object.
            ViewModel = new AddItemModelView(pageService);
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();

            //Initialize Button Image
            FileImageSource imageSource = new FileImageSource
            {
                File = "scantap.png"
            };

            ScanButton.Source = imageSource;

            //Events
            this.Appearing += (sender, e) =>
            {
                // Appearing fires each time the page is shown, so focus only jumps to the aisle
                // field while it is still empty.
                if (string.IsNullOrEmpty(txtAisle.Text))
                {
                    txtAisle.Focus();
                }
            };

            //Location Setup
            txtAisle.Keyboard = App.LocationAisleFormat.Equals(Enums.locationFieldType.Numeric) ? Keyboard.Numeric : Keyboard.Text;
            // Only a format equal to Numeric gets the numeric keyboard; any other format value
            // falls back to the text keyboard.
            txtShelf.Keyboard = App.LocationShelfFormat.Equals(Enums.locationFieldType.Numeric) ? Keyboard.Numeric : Keyboard.Text;
            txtBin.Keyboard = App.LocationBinFormat.Equals(Enums.locationFieldType.Numeric) ? Keyboard.Numeric : Keyboard.Text;

            //Change the shelf field to uppercase
            txtShelf.TextChanged += OnAlphaTextChangedCommand;
            txtBin.TextChanged += TxtBin_TextChanged;

            //Click Events
            txtBin.Completed += (s, e) => {

                // All three fields must be non-empty before a LocationBin is built here.
                if (!string.IsNullOrEmpty(txtAisle.Text) && !string.IsNullOrEmpty(txtBin.Text) && !string.IsNullOrEmpty(txtShelf.Text))
                { 
                    
                    LocationBin lb = new LocationBin
                    {
                        Aisle = txtAisle.Text,
                        Shelf = txtShelf.Text,
                        Bin = txtBin.Text

                    };
                
                }
            };

            // Pressing return moves focus to the next field in aisle, shelf, bin order.
            txtAisle.Completed += (s, e) => { txtShelf.Focus(); };
            txtShelf.Completed += (s, e) => { txtBin.Focus(); };

        }

        //Model Management
        public AddItemModelView ViewModel {

            // Returns null whenever BindingContext holds anything other than an AddItemModelView.
            get { return BindingContext as AddItemModelView; }
            set { BindingContext = value; }

        }

        void OnSelectedLocationIndexChange(System.Object sender, System.EventArgs e)
        {
         
        }

        void OnCancelButtonCommandClick(System.Object sender, System.EventArgs e)
        {
            ViewModel.OnCancelToMenuButtonCommand.Execute(1);
        }

        void OnLocationNextButtonCommandClick(System.Object sender, System.EventArgs e)
        {
            // The entries' text is passed as it stands, with no emptiness check.
            LocationBin lb = new LocationBin
            {
                Aisle = txtAisle.Text,
                Shelf = txtShelf.Text,
                Bin = txtBin.Text

            };
            //Execute page search and set view model
            ViewModel.OnLocationNextButtonCommand.Execute(lb);
        }

        void OnLoadScannerClick(System.Object sender, System.EventArgs e)
        {
            //Popup the scanner
            ViewModel.OnShowScanButtonCommand.Execute("AddItemLocationView");
        }

        void OnAlphaTextChangedCommand(System.Object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            Entry current = (Entry)sender;
            if (e.NewTextValue != null)
            {
                // Setting Text raises TextChanged again, but the second pass produces the same
                // text, so the loop ends; typing "a3" leaves "A3".
                current.Text = e.NewTextValue.ToUpper();
            }
        }
        void OnShelfTextChangedCommand(System.Object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            if (e.NewTextValue != null)
            {
                txtShelf.Text = e.NewTextValue.ToUpper();
            }
        }

        void TxtBin_TextChanged(System.Object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            // Each change to the bin text, typed or set in code, requests focus for the bin entry.
            txtBin.Focus();
        }
    }
}
