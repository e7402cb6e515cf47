/*
 * A data-entry page where the user types an aisle, shelf and bin location and passes it to a view
 * model. The constructor builds the view model over a new page service and makes it the binding
 * context. It picks each field's keyboard from app-wide format settings and chains the Completed
 * events so focus moves from aisle to shelf to bin. The button handlers forward to view model
 * commands: cancel, next (with a LocationBin built from the three fields) and scan.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MobileInventory.Classes;
using MobileInventory.ViewModels;

using zendelor.entity.core.models;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShowLocationLocationView : ContentPage
    {
        private IPageService pageService;

        public ShowLocationLocationView()
        {
            pageService = new PageService();
            // The ViewModel setter stores this in BindingContext, which the typed getter below
            // reads back.
            ViewModel = new ShowLocationModelView(pageService);

            NavigationPage.SetHasNavigationBar(this, false);

            // The named controls (ScanButton, txtAisle, txtShelf, txtBin) are only assigned here,
            // so every use of them must come after this call.
            InitializeComponent();

            this.ScanButton.Source = new FileImageSource
            {
                File = "scantap.png"
            };

            // This runs on each appearance, but only moves focus to the aisle field when it is
            // still empty.
            this.Appearing += (sender, e) =>
            {
                if (String.IsNullOrEmpty(this.txtAisle.Text))
                {
                    this.txtAisle.Focus();
                }
            };

            // A Numeric format gives a numeric keypad; any other format value gives the text
            // keyboard.
            txtAisle.Keyboard = (App.LocationAisleFormat.Equals(Enums.locationFieldType.Numeric)) ? Keyboard.Numeric : Keyboard.Text;
            txtShelf.Keyboard = (App.LocationShelfFormat.Equals(Enums.locationFieldType.Numeric)) ? Keyboard.Numeric : Keyboard.Text;
            txtShelf.TextChanged += OnAlphaTextChangedCommand;
            txtBin.Keyboard = (App.LocationBinFormat.Equals(Enums.locationFieldType.Numeric)) ? Keyboard.Numeric : Keyboard.Text;
            txtBin.TextChanged += TxtBin_TextChanged;

            this.txtBin.Completed += (s, e) =>
            {
                if (!String.IsNullOrEmpty(this.txtAisle.Text) & !String.IsNullOrEmpty(this.txtBin.Text) & !String.IsNullOrEmpty(this.txtShelf.Text))
                {
                    var location = new LocationBin();
                    location.Aisle = this.txtAisle.Text;
                    location.Shelf = this.txtShelf.Text;
                    location.Bin = this.txtBin.Text;
                }
            };

            // Pressing return in aisle moves to shelf, and in shelf moves to bin.
            this.txtAisle.Completed += (s, e) =>
            {
                this.txtShelf.Focus();
            };

            this.txtShelf.Completed += (s, e) =>
            {
                this.txtBin.Focus();
            };
        }

        /// <summary>
        /// The getter uses `as`, so it returns null if BindingContext holds another type.
        /// </summary>
        public ShowLocationModelView ViewModel
        {
            get { return this.BindingContext as ShowLocationModelView; }
            set { this.BindingContext = value; }
        }

        void OnSelectedLocationIndexChange(object sender, EventArgs e)
        { }

        void OnCancelButtonCommandClick(object sender, EventArgs e)
        {
            this.ViewModel.OnCancelButtonCommand.Execute(1);
        }

        void OnLocationNextButtonCommandClick(object sender, EventArgs e)
        {
            // The fields are copied as they are and may be null or empty, since nothing here
            // checks them.
            var location = new LocationBin()
            {
                Aisle = this.txtAisle.Text,
                Shelf = this.txtShelf.Text,
                Bin = this.txtBin.Text,
            };

            this.ViewModel.OnLocationNextButtonCommand.Execute(location);
        }

        void OnLoadScannerClick(object sender, EventArgs e)
        {
            // This page's class name is passed as the command parameter.
            this.ViewModel.OnShowScanButtonCommand.Execute("ShowLocationLocationView");
        }

        void OnAlphaTextChangedCommand(object sender, TextChangedEventArgs e)
        {
            // The cast assumes the handler is only attached to an Entry.
            Entry entry = (Entry)sender;

            if (e.NewTextValue != null)
            {
                // Text is uppercased as it is typed, so "b3" becomes "B3"; null new text is
                // skipped.
                entry.Text = e.NewTextValue.ToUpper();
            }
        }

        void OnShelfTextChangedCommand(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue != null)
            {
                this.txtShelf.Text = e.NewTextValue.ToUpper();
            }
        }

        private void TxtBin_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Each change to the bin text moves focus back to the bin field.
            this.txtBin.Focus();
        }
    }
}
