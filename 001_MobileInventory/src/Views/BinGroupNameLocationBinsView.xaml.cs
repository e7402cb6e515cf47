/*
 * Code-behind for a page listing a bin group's location bins. It takes a BinGroupNameModelView
 * from its caller as the binding context, hides the navigation bar, and passes each UI event to a
 * command on that view model.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MobileInventory.ViewModels;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BinGroupNameLocationBinsView : ContentPage
    {
        public BinGroupNameLocationBinsView(MobileInventory.ViewModels.BinGroupNameModelView modelView)
        {
            // Because we searching we need to pass in the ModelView so that we 
            // don't lose our change
            this.ViewModel = modelView;

            // Hide Back Buttom
            NavigationPage.SetHasNavigationBar(this, false);

            InitializeComponent();
        }

        /// <summary>
        /// Typed view of BindingContext. The as cast yields null for any other context type, and
        /// every handler below would then throw.
        /// </summary>
        public BinGroupNameModelView ViewModel
        {
            get => BindingContext as BinGroupNameModelView;
            set => BindingContext = value;
        }

    
        /// <summary>
        /// Clears the selection in both the view model property and the list control, then puts the
        /// view model in its no-bin-selected state.
        /// </summary>
        void OnTapGestureRecognizerTapped(object sender, EventArgs e)
        {
            this.ViewModel.SelectedBinGroupLocationBin = null;
            this.LocationBinGroupList.SelectedItem = null;
            this.ViewModel.NotBinSelectedState();
        }

        void OnBinGroupLocationBinSelectedCommand(object sender, SelectedItemChangedEventArgs e)
        {
            this.ViewModel.OnBinGroupLocationBinSelectedCommand.Execute(e.SelectedItem);
        }

        void OnDoneButtonCommand(object sender, EventArgs e)
        {
            this.ViewModel.OnDoneButtonCommand.Execute(null);
        }

        void OnShowScanCommand(object sender, EventArgs e)
        {
            // Passes this page's class name as a string. Apart from the selected item, it is the
            // only non-null command argument sent from this page.
            this.ViewModel.OnShowScanButtonCommand.Execute("BinGroupNameLocationBinsView");
        }

        void OnDeleteBinGroupNameLocationBinCommand(object sender, EventArgs e)
        {
            this.ViewModel.OnDeleteBinGroupNameLocationBinCommand.Execute(null);
        }

        void OnCancelButtonCommand(object sender, EventArgs e)
        {
            this.ViewModel.OnCancelButtonCommand.Execute(null);
        }

    }
}
