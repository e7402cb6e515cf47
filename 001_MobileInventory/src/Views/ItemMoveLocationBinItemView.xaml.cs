/*
 * Shows a Xamarin.Forms page for choosing a location bin item during an item move, backed by a
 * shared ItemMoveModelView. The page's handlers pass list selection and button clicks to commands
 * on that view model. A background tap instead resets the selected count, hides the count panel
 * and clears the list selection.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MobileInventory.ViewModels;

namespace MobileInventory.Views {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class ItemMoveLocationBinItemView : ContentPage {
        #region Constructors
        public ItemMoveLocationBinItemView (ItemMoveModelView viewModel) {
            // Pass the viewModel to the page so it can access the data
            ViewModel = viewModel;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent ();
        }
        #endregion

        #region Properties
        public ItemMoveModelView ViewModel {
            // Yields null if BindingContext holds some other type.
            get { return BindingContext as ItemMoveModelView; }
            set { BindingContext = value; }
        }
        #endregion

        #region Event Handlers
        void OnTapGestureRecognizerTapped(object sender, EventArgs e) {
            ViewModel.SelectedLocationItemCount = null;
            ViewModel.IsLocationItemCountVisible = false;
            // Clearing the selection lets the same row raise a selection change again if it is
            // picked next.
            lvLocationBinItemsList.SelectedItem = null;
        }

        void OnCancelButtonCommandClick(object sender, EventArgs e) {
            ViewModel.OnCancelButtonCommand.Execute(null);
        }

        void OnSelectLocationBinItemCommand(object sender, SelectedItemChangedEventArgs e) {
            // The chosen row goes to the command as its parameter, and it can be null when the
            // selection is cleared.
            ViewModel.OnSelectLocationBinItemCommand.Execute(e.SelectedItem);
        }

        void OnLocationBinItemDoneButtonCommand(object sender, EventArgs e) {
            ViewModel.OnLocationBinItemDoneButtonCommand.Execute(null);
        }
        #endregion
    }
}
