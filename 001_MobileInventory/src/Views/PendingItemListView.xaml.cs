/*
 * Code-behind for a page that lists pending items and forwards its user-interface events to
 * commands on a PendingItemModelView. The constructor builds that view model with a new
 * PageService and stores it as the page's BindingContext. It hides the navigation bar and only
 * then loads the XAML. Each handler reads the view model back through the ViewModel property and
 * runs one of its commands or its item loader.
 */
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Mobile;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PendingItemListView : ContentPage
    {
        public PendingItemListView()
        {
            var pageService = new PageService();
            // Set before InitializeComponent, so XAML bindings already find their context when
            // they are created.
            ViewModel = new PendingItemModelView(pageService);
            NavigationPage.SetHasNavigationBar(this, false);

            InitializeComponent();
        }


        public PendingItemModelView ViewModel
        {
            get
            {
                // The "as" cast yields null when BindingContext holds any other type.
                return BindingContext as PendingItemModelView;
            }
            set
            {
                BindingContext = value;
            }
        }

        void OnPendingItemsBackClick(object sender, System.EventArgs e)
        {
            ViewModel.OnPendingItemsBackCommand.Execute(null);
        }

        void OnCancelButtonCommand(object sender, System.EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(1);
        }
        void OnSelectPendingItemCommand(object sender, SelectedItemChangedEventArgs e)
        {
            // The selected item is passed as it comes, which may be null when the selection is
            // cleared.
            ViewModel.OnSelectPendingItemCommand.Execute(e.SelectedItem);
        }


        void OnTapGestureRecognizerTapped(object sender, System.EventArgs e)
        {
        }

        void OnShowPendingItemDetailClick(object sender, System.EventArgs e)
        {
            ViewModel.OnShowPendingItemDetailCommand.Execute(null);
        }

        /// <summary>
        /// With 20 loaded items, only the row at index 19 triggers loading; the returned task is
        /// not awaited.
        /// </summary>
        void lvTransferItemList_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // The last row coming into view asks for the next page, as an infinite-scroll list does.
            if (e.ItemIndex == ViewModel.Items.Count - 1) ViewModel.Items.LoadMoreAsync();
        }

        void lvTransferItemList_Refreshing(object sender, System.EventArgs e)
        {
            ViewModel.OnRefreshPendingItem.Execute(null);
            // Reset as soon as Execute returns, so the spinner stops without waiting for any work
            // the command starts later.
            lvTransferItemList.IsRefreshing = false;
        }
    }
}
