/*
 * Shows a transfer's location bin items as a Xamarin.Forms page and passes each UI event to a
 * command on the TransferManualModelView, which serves as the page's BindingContext. Each handler
 * hands the command the sender, the chosen list item, a page name or null. The tap handler instead
 * clears the selection itself before notifying the view model.
 */
using System;
using Xamarin.Forms;

using MobileInventory.ViewModels;
using System.Runtime.CompilerServices;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferManualLocationBinItemsView : ContentPage
    {
        public TransferManualLocationBinItemsView(TransferManualModelView viewmodel)
        {
            // Because the view model is set before InitializeComponent, bindings created while the
            // XAML loads can already find it.
            ViewModel = viewmodel;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
        }
        public TransferManualModelView ViewModel
        {
            // Returns null when the BindingContext holds any other type.
            get => BindingContext as TransferManualModelView;
            set => BindingContext = value;
        }
        void OnCancelButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(sender);
        }
        void OnSelectLocationBinItemCommand(object sender, SelectedItemChangedEventArgs e)
        {
            ViewModel.OnSelectLocationBinItemCommand.Execute(e.SelectedItem);
        }
        void OnShowTransferQuantityButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnShowTransferQuantityButtonCommand.Execute(null);
        }
        void OnShowToTransferLocationButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnShowToTransferLocationButtonCommand.Execute(null);
        }
        void OnSelectAllLocationBinItemsCommand(object sender, EventArgs e)
        {
            ViewModel.OnSelectAllLocationBinItemsCommand.Execute(null);
        }
        private void OnTapGestureRecognizerTapped(object sender, EventArgs e)
        {
            // Clears the selection in both the view model and the list so they agree, then puts
            // the view model into its no-selection state.
            ViewModel.SelectedLocationBinItem = null;
            lvTransferItemList.SelectedItem = null;
            ViewModel.ListItemNotSelectedState();
        }
        void OnRefreshListCommand(object sender, EventArgs e)
        {
            // Stops the pull-to-refresh indicator before the reload command runs.
            lvTransferItemList.IsRefreshing = false;
            ViewModel.OnRefreshListCommand.Execute(null);
        }
        void OnShowTransferItemListScanCommand(object sender, EventArgs e)
        {
            // Passes this page's name as the command parameter.
            ViewModel.OnShowScanButtonCommand.Execute("TransferManualLocationBinItemsView");
        }
    }
}
