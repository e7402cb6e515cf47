/*
 * Code-behind for a page where the user enters a destination location as aisle, shelf and bin
 * before finishing an item move. Button clicks and the scanner tap are forwarded to commands on
 * the bound ItemMoveModelView. The entries form a chain: Completed on aisle focuses shelf, shelf
 * focuses bin, and Completed on bin builds a LocationBin from all three and hands it to the view
 * model.
 */
using System;
using zendelor.entity.core.models;
using static MobileInventory.Classes.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MobileInventory.Views;
using MobileInventory.ViewModels;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemMoveToLocationView : ContentPage
    {
        public ItemMoveModelView ViewModel
        {
            // The "as" cast yields null when the binding context holds another type, so the
            // command calls below would then fail.
            get { return this.BindingContext as ItemMoveModelView; }
            set { this.BindingContext = value; }
        }

        public ItemMoveToLocationView(ItemMoveModelView viewmodel)
        {
            // The binding context is set before InitializeComponent, so XAML bindings find the
            // view model from the start.
            ViewModel = viewmodel;
            NavigationPage.SetHasNavigationBar(this, false);

            InitializeComponent();
            this.ScanButton.Source = new FileImageSource() { File = "scantap.png" };

            Appearing += (sender, e) =>
            {
               // Focus goes to aisle only when it is still empty, so a prefilled location keeps
               // its state.
               if (string.IsNullOrEmpty(this.txtAisle.Text))
               {
                   this.txtAisle.Focus();
               }
            };

            // Each entry's keyboard follows its app-wide format: Numeric gets a numeric keyboard,
            // anything else a text keyboard.
            txtAisle.Keyboard = App.LocationAisleFormat.Equals(locationFieldType.Numeric) ? Keyboard.Numeric : Keyboard.Text;
            txtShelf.Keyboard = App.LocationShelfFormat.Equals(locationFieldType.Numeric) ? Keyboard.Numeric : Keyboard.Text;
            txtBin.Keyboard = App.LocationBinFormat.Equals(locationFieldType.Numeric) ? Keyboard.Numeric : Keyboard.Text;


            // Shelf input is upper-cased as it is typed; for example "a3" becomes "A3".
            txtShelf.TextChanged +=
            new EventHandler<TextChangedEventArgs>(OnAlphaTextChangedCommand);

            txtBin.TextChanged +=
            new EventHandler<TextChangedEventArgs>(TxtBin_TextChanged);

            txtBin.Completed += (s, e) =>
            {
                // If any of the three fields is empty, nothing happens and SelectedToLocationBin
                // keeps its old value.
                if (!string.IsNullOrEmpty(this.txtAisle.Text)   &&
                     !string.IsNullOrEmpty(this.txtBin.Text)    &&
                    !string.IsNullOrEmpty(this.txtShelf.Text))
                {
                    var location = new LocationBin
                    {
                        Aisle = this.txtAisle.Text,
                        Bin = this.txtBin.Text,
                        Shelf = this.txtShelf.Text
                    };
                    ViewModel.SelectedToLocationBin = location;
                    return;
                }
            };
            txtAisle.Completed += (s, e) =>
            { this.txtShelf.Focus(); };
            txtShelf.Completed += (s, e) =>    
            { this.txtBin.Focus(); };
        }

        void OnItemMoveToLocationDoneClick(object sender, EventArgs e)
        {
            ViewModel.OnItemMoveToLocationDoneClick.Execute(null);
        }
        void OnCancelButtonCommandClick(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(null);
        }

        void OnLoadScannerClick(object sender, EventArgs e)
        {
            // The page name is passed as the command parameter.
            ViewModel.OnShowScanButtonCommand.Execute("ItemMoveToLocationView");
        }


        void OnAlphaTextChangedCommand(System.Object sender, TextChangedEventArgs e)
        {
            Entry entry = (Entry)sender;
            // NewTextValue can be null, so it is checked before ToUpper is called.
            if (e.NewTextValue != null)
                entry.Text = e.NewTextValue.ToUpper();
        }

        void OnShelfTextChangedCommand(System.Object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue != null)
                txtShelf.Text = e.NewTextValue.ToUpper();
        }

        void TxtBin_TextChanged(System.Object sender, TextChangedEventArgs e)
        {
            this.txtBin.Focus();
        }
    }
}
