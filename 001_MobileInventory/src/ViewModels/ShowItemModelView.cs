/*
 * Drives the Show Item pages. A scan identifies an item or a serial number, and it can come from
 * the hardware scanner's property-change events or from a pushed ScanPage. The view model then
 * pushes ShowItemLocationBinItemView bound to itself and fills ItemNumber, ItemDescription and
 * LocationBinItems for that page. A non-serialized item lists each bin in the current warehouse
 * with a positive quantity, while a serial scan lists the one bin holding that serial. Other
 * scans, and item or serial scans on any page but ShowItemUpcView, play the error sound. The image
 * command clears cached copies, reloads ItemImages and then shows ShowItemImageView.
 */
using zendelor.entity.core.models;
using FFImageLoading.Forms;
using MobileInventory.Classes;
using MobileInventory.Models;
using MobileInventory.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace MobileInventory.ViewModels
{
    /// <summary>
    /// Every page it pushes is bound to this same instance, so they all read one set of text fields
    /// and lists. Item and SerialItem are not declared in this class.
    /// </summary>
    public class ShowItemModelView: BarcodeScanner
    {
        private IPageService _pageService;
        /// <summary>
        /// Source name sent with each error written through the page service.
        /// </summary>
        private string Logger = "MobileInventory.ViewModels.ShowItemModelView";

        private zendelor.entity.core.models.LocationBinItem _SelectedLocationBinItem;

        public string PageTitle { get => "Show Item"; }
        public ICommand OnShowScanButtonCommand { get; private set; }
        public ICommand OnCancelButtonCommand { get; private set; }
        public ICommand OnBackCommand { get; private set; }
        public ICommand OnPhotosCommand { get; private set; }
        public ICommand OnShowImageCommand { get; private set; }


        /// <summary>
        /// Plain auto-property, so assigning a new collection raises no change notice by itself.
        /// The scan handlers call OnPropertyChanged after filling it.
        /// </summary>
        public ObservableCollection<ExtLocationBinItem> LocationBinItems { get; set; } = new ObservableCollection<ExtLocationBinItem>();
        public ObservableCollection<zendelor.entity.core.models.ItemImage> ItemImages { get; set; } = new ObservableCollection<zendelor.entity.core.models.ItemImage>();

        public zendelor.entity.core.models.LocationBinItem SelectedLocationBinItem
        {
            get => _SelectedLocationBinItem;
            set
            {
                _SelectedLocationBinItem = value;
                OnPropertyChanged(nameof(SelectedLocationBinItem));
            }
        }
        /// <summary>
        /// These setters raise nothing. UpcScannedEvent and SerialScannedEvent announce the new
        /// values themselves.
        /// </summary>
        public string ItemNumber { get; private set; }
        public string ItemDescription { get; private set; }
        public int Quantity { get; private set; }

        public ShowItemModelView(IPageService pageService)
        {
            _pageService = pageService;
            IsPhoneDevice = App.IsPhone;
            // The string parameter names the calling page. Only ShowItemUpcView gets scan handlers
            // wired in ShowScanCommand.
            OnShowScanButtonCommand = new Command<string>(async (string sender) => await ShowScanCommand(sender));
            OnCancelButtonCommand = new Command(async () => await CancelButtonCommand());
            // The int parameter is the number of pages to pop.
            OnBackCommand = new Command<int>(async (int pages) => await BackCommand(pages));
            OnPhotosCommand = new Command(async () => await PhotosCommand());
            OnShowImageCommand = new Command(async () => await ShowImageCommand());
            // Hardware scans arrive through this event rather than through a ScanPage.
            ZebraPropertyChanged += ShowItemModelView_ZebraPropertyChanged; 
        }

        private void ShowItemModelView_ZebraPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only scan events are handled, and they are matched by the name of the argument type.
            if(e.GetType().Name.Equals("ZebraScanEventArgs")) {
                // The page name is read before switching to the main thread, so the check uses the
                // page that was current when the scan arrived.
                string _currentPage = _pageService.GetCurrentPageName();
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if( e.PropertyName.Equals( "ScannedItem" ) )
                    {
                        if (_currentPage.Equals("ShowItemUpcView"))
                        {
                            // A serialized item has to be scanned by its serial number, so an item
                            // scan of one is rejected.
                            if (!Item.Serialize)
                            {
                                // Clearing before the push keeps the new page from showing the
                                // previous item's text. The lists are rebuilt once the page is on
                                // screen.
                                Clear();
                                await _pageService.PushAsync(new ShowItemLocationBinItemView(this));
                                await UpcScannedEvent();
                            }
                            else
                            {
                                App.PlayAlpha(new List<string>() { "error" });
                            }
                        }
                        else
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        }
                    }
                    else if(e.PropertyName.Equals("ScannedSerialNumber"))
                    {
                        if (_currentPage.Equals("ShowItemUpcView"))
                        {
                            Clear();
                            await _pageService.PushAsync(new ShowItemLocationBinItemView(this));
                            await SerialScannedEvent();
                        }
                        else
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        }
                    }
                    else if (e.PropertyName.Equals("ScannedBin"))
                    {
                        // A bin scan has no meaning when showing an item, whatever the page.
                        App.PlayAlpha(new List<string>() { "error" });
                    }
                    else if (e.PropertyName.Equals("ScannedUnrecognised"))
                    {
                        App.PlayAlpha(new List<string>() { "error" });
                    }
                });
            }
        }

        /// <summary>
        /// Fetches the item's bin records for App.IxWarehouse and keeps those with BinQty above
        /// zero. It wraps each one in an ExtLocationBinItem named aisle-shelf-bin, so aisle A,
        /// shelf 3, bin 2 gives "A-3-2". Failures are logged with severity High and not rethrown.
        /// </summary>
        private async Task UpcScannedEvent()
        {
            try
            {
                var locationBinItems = (await LocationBinItemStore.GetByIxItemIxLocation(Item.IxItem, App.IxWarehouse))
                    .Where( i => i.BinQty > 0 )
                    .ToList();
                LocationBinItems = new ObservableCollection<ExtLocationBinItem>();

                ItemNumber = Item.ItemNumber;
                ItemDescription = Item.Description;

                OnPropertyChanged(nameof(ItemNumber));
                OnPropertyChanged(nameof(ItemDescription));

                // LocationBinItems is announced only when at least one bin still holds stock.
                if (locationBinItems.Count >= 1)
                {
                    foreach (LocationBinItem item in locationBinItems)
                    {
                        var lb = new ExtLocationBinItem(item)
                        {
                            Name = $"{ item.IxLocationBinNavigation.Aisle }-{ item.IxLocationBinNavigation.Shelf }-{ item.IxLocationBinNavigation.Bin }"
                        };
                        LocationBinItems.Add(lb);
                    }
                    OnPropertyChanged(nameof(LocationBinItems));
                }
            }
            catch (Exception ex)
            {
                await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }

        /// <summary>
        /// Looks up the bin recorded on SerialItem and shows it as the only row. BinQty is fixed at
        /// 1 because one serial number stands for one unit.
        /// </summary>
        private async Task SerialScannedEvent()
        {
            var location = await LocationBinStore.Get(SerialItem.IxLocationBin);

            LocationBinItems = new ObservableCollection<ExtLocationBinItem>();

            ItemNumber = Item.ItemNumber;
            ItemDescription = Item.Description;

            OnPropertyChanged(nameof(ItemNumber));
            OnPropertyChanged(nameof(ItemDescription));

            // An IxLocationBin of zero or less means no bin was found, which leaves the list empty
            // but still announced.
            if (location.IxLocationBin > 0)
            {
                ExtLocationBinItem lbItem = new ExtLocationBinItem() {      
                    IxLocationBinNavigation = location,
                    IxItemNavigation        = Item,
                    BinQty                  = 1
                };
                lbItem.Name = $"{lbItem.IxLocationBinNavigation.Aisle}-{lbItem.IxLocationBinNavigation.Shelf}-{lbItem.IxLocationBinNavigation.Bin}";

                LocationBinItems.Add(lbItem);
            }
            OnPropertyChanged(nameof(LocationBinItems));
        }

        /// <summary>
        /// Refills the existing ItemImages collection in place, so bound views see each Clear and
        /// Add before the explicit notice.
        /// </summary>
        private async Task GetItemImages()
        {
            var images = await ItemImageStore.GetBy(Item.IxItem);

            ItemImages.Clear();
            foreach (var item in images)
            {
                ItemImages.Add(item);
            }
            OnPropertyChanged(nameof(ItemImages));
        }
        /// <summary>
        /// Removes every current image from FFImageLoading's caches, keyed by its Name, before
        /// reloading. This makes the image page fetch fresh files instead of cached copies.
        /// </summary>
        private async Task RefreshPendingItem()
        {
            foreach (var image in ItemImages) { 
                await CachedImage.InvalidateCache(image.Name, FFImageLoading.Cache.CacheType.All, true);
            }
            await GetItemImages();
        }
        private async Task BackCommand(int pages) => await _pageService.PopAsync(pages);
        /// <summary>
        /// Each call builds a new ScanViewModel and ScanPage. Handlers are attached only when the
        /// sender is ShowItemUpcView, so scans from other pages trigger nothing here.
        /// </summary>
        private async Task ShowScanCommand(string sender)
        {
            var vm = new ScanViewModel(_pageService);


            var scanPage = new ScanPage(vm);
            if (sender == "ShowItemUpcView")
            {
                vm.ItemScanRaised += async ( source, e ) => {
                    if (!e.Item.Serialize)
                    {
                        Clear();
                        // Item is set from the scan result before the push, because
                        // UpcScannedEvent reads it.
                        Item = e.Item;
                        await _pageService.PushAsync(new ShowItemLocationBinItemView(this));
                        await UpcScannedEvent();
                    }
                    else
                    {
                        App.PlayAlpha(new List<string>() { "error" });
                    }
                };

                vm.SerialScanRaised += async ( source, e ) => {
                    Clear();
                    Item = e.Item;
                    // SerialItem supplies the bin that SerialScannedEvent looks up.
                    SerialItem = e.SerialItem;
                    await _pageService.PushAsync(new ShowItemLocationBinItemView(this));
                    await SerialScannedEvent(); };

                vm.ScannedUnrecognisedScanRaised += (source, e) => {
                    App.PlayAlpha(new List<string>() { "error" });
                };

                vm.LocationScanRaised += async ( source, e ) => { App.PlayAlpha(new List<string>() { "error" }); };

                // Cancelling the scan page only clears the loading flag.
                vm.ScannedCancelCommand += async ( source, e ) => { IsLoading = false; };
                
            }
            

            await _pageService.PushAsync(scanPage);
        }
        private async Task ShowImageCommand()
        {
            // Images are refreshed first, so the image page opens with the current list.
            await RefreshPendingItem();
            await _pageService.PushAsync(new ShowItemImageView(this));
        }

        private async Task CancelButtonCommand()
        {
            // returns to main menu
            await _pageService.PopToPageType(new InventoryMenuView());
        }

        private async Task PhotosCommand()
        {
            var photos = Item;

        }



        /// <summary>
        /// Blanks the item text and drops the bin list without raising change notices. The scan
        /// handlers raise them once the new values are in place.
        /// </summary>
        private void Clear()
        {
            ItemNumber = "";
            ItemDescription = "";
            LocationBinItems = null;
        }
    }
}
