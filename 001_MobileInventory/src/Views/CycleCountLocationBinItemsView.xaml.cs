/*
 * Code-behind for a cycle-count page of location bin items that stores the shared view model as
 * its binding context and forwards each UI event to a command on it.
 */
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CycleCountLocationBinItemsView : ContentPage
	{
		public CycleCountLocationBinItemsView(CycleCountModelView viewModel)
		{
			// Set before InitializeComponent so bindings created from the XAML already find this
			// view model as their context.
			ViewModel = viewModel;
			NavigationPage.SetHasNavigationBar(this, false);
			InitializeComponent();
		}
		public CycleCountModelView ViewModel
		{
			// Returns null if BindingContext holds another type.
			get { return BindingContext as CycleCountModelView; }
			set { BindingContext = value; }
		}

		private void OnTapGestureRecognizerTapped(object sender, EventArgs e)
		{
			// A tap clears the selection in both the view model and the list control, then resets
			// the selection state and description.
			ViewModel.SelectedItem = null;
			AdjustedItemList.SelectedItem = null;
			ViewModel.NotSelectedState();
			ViewModel.LocationBinItemDescription = "";
		}
		private void OnCancelButtonCommand(object sender, EventArgs e)
		{
			// Identifies this page to the shared cancel command by its AdjustmentView value cast
			// to int.
			ViewModel.OnCancelButtonCommand.Execute((int)AdjustmentView.CycleCountLocationBinItemsView);
		}
		private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			ViewModel.OnSelectLocationBinItemCommand.Execute(e.SelectedItem);
		}
		private void OnDoneButtonCommand(object sender, EventArgs e)
		{
			ViewModel.OnDoneButtonCommand.Execute(null);
		}
		private void OnScanViewButtonCommand(object sender, EventArgs e)
		{
			// Unlike cancel, this page is identified by a name string.
			ViewModel.OnShowScanButtonCommand.Execute("CycleCountLocationBinItemsView");
		}
		private void OnCountQuantityButtonCommand(object sender, System.EventArgs e)
		{
			ViewModel.OnCountQuantityButtonCommand.Execute(null);
		}
	}
}
