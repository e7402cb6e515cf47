/*
 * A Xamarin.Forms page that lists location bin items for an inventory adjustment and hands each
 * user action to a command on the view model passed to its constructor. That view model is the
 * page's BindingContext, so the XAML bindings and the ViewModel property use the same object.
 */
using zendelor.entity.core.models;
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AdjustmentLocationBinItemsView : ContentPage
	{
		public AdjustmentModelView ViewModel
		{
			// The as cast yields null if BindingContext holds something other than an
			// AdjustmentModelView.
			get { return BindingContext as AdjustmentModelView; }
			set { BindingContext = value; }
		}

		public AdjustmentLocationBinItemsView (AdjustmentModelView viewModel)
		{
			// Set before InitializeComponent so the view model is in place when the XAML elements
			// are created.
			ViewModel = viewModel;
			NavigationPage.SetHasNavigationBar(this, false);
			InitializeComponent ();		
        }

        #region View Events
        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {

            ViewModel.OnSelectLocationBinItemCommand.Execute(e.SelectedItem);
        }

        private void OnAdjustmentDeleteButtonCommand(object sender, EventArgs e)
        {
            // The list's current selection is passed to the delete command, and it is null when
            // nothing is selected.
            LocationBinItem item = (LocationBinItem)AdjustedItemList.SelectedItem;
            ViewModel.OnAdjustmentDeleteButtonCommand.Execute(item);
        }

        private void OnAdjustmentScanViewButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnShowScanButtonCommand.Execute("AdjustmentLocationBinItemsView");
        }

        private void OnAdjustInventoryDoneButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnAdjustInventoryDoneButtonCommand.Execute(null);
        }

        private void OnTapGestureRecognizerTapped(object sender, EventArgs e)
        {
            // Clears the selection on both the view model and the list, then resets the selection
            // state and the description text.
            ViewModel.SelectedLocationBinItem = null;
            AdjustedItemList.SelectedItem = null;
            ViewModel.NotSelectedState();
            ViewModel.LocationBinItemDescription = "";
        }

        private void OnCancelButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(1);
        }

        #endregion
    }
}
