/*
 * Drives a pending-items screen and its detail page. It shows a paged, infinitely scrolling list
 * of items from ItemStore, records a selection, and opens an editor that loads one item's record,
 * current price and category before pushing a detail view bound to this same instance. Commands
 * created in the constructor route UI actions to private async methods, and most properties raise
 * change notices so bindings refresh. Saving writes the item, replaces its category link, inserts
 * or updates its price, then resets the editor fields, pops the page and reloads the list. A
 * PropertyChanged handler re-selects the item's category whenever the Categories collection is
 * replaced, so the item's category link must be known before categories are loaded.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using zendelor.entity.core.models;
using System.Linq;
using MobileInventory.Classes;
using MobileInventory.Models;
using Xamarin.Forms.Extended;
using System.ComponentModel;
using System.Collections.ObjectModel;
using Plugin.SimpleAudioPlayer;
using System.Collections.Generic;
using FFImageLoading.Forms;
using FFImageLoading.Cache;
using MobileInventory.Views;

namespace MobileInventory.ViewModels
{
    public class PendingItemModelView : BarcodeScanner
    {
        #region Class Members
        IPageService _pageService;
        /// <summary>
        /// Source name passed to the page service's error log.
        /// </summary>
        string Logger = "MobileInventory.ViewModels.PendingItemModelView";
        MobileInventory.Models.ExtItem _selectedPendingItem;
        Item _selectedItem;
        public InfiniteScrollCollection<ExtItem> _Items;
        public ObservableCollection<Category> _Categories;
        Category _SelectedItemCategory;
        ItemCategory _CurrentSelectedItemCategory;
        public bool _IsWorking;
        float _Depth;
        float _Width;
        float _Height;
        float _Weight;
        public float _MarketCost;
        public float _ItemPrice;
        public string _ItemDescription;
        string _SelectedItemDescription;
        ItemPrice _SelectedItemPrice;
        /// <summary>
        /// Page size used both for the first fetch and for working out which page the scroll loader
        /// asks for next.
        /// </summary>
        int PageSize = 5;
        /// <summary>
        /// Total count reported by the last fetch; the loader keeps asking for more while the list
        /// holds fewer items than this. It starts equal to PageSize until the first result arrives.
        /// </summary>
        int Total = 5;
        #endregion

        #region ---- Public Command Properties ----
        public ICommand OnPendingItemsBackCommand { set; get; }
        public ICommand OnCancelButtonCommand { set; get; }
        public ICommand OnShowPendingItemDetailCommand { set; get; }
        public ICommand OnSelectItemCategoryChangedCommend { set; get; }
        public ICommand OnSelectPendingItemCommand { set; get; }
        public ICommand OnSaveDetailCommand { set; get; }
        public ICommand OnBackButtonCommand { set; get; }
        public ICommand OnRefreshPendingItem { set; get; }
        #endregion

        public string PageTitle
        {
            get
            {
                return "Pending Items";
            }
        }
        public InfiniteScrollCollection<ExtItem> Items
        {
            get
            {
                return _Items;
            }
            set
            {
                _Items = value;
            }
        }

        public ObservableCollection<Category> Categories
        {
            get
            {
                return _Categories;
            }
            set
            {
                _Categories = value;
                OnPropertyChanged(nameof(Categories));
            }
        }

        public Category SelectedItemCategory
        {
            get
            {
                return _SelectedItemCategory;
            }
            set
            {
                _SelectedItemCategory = value;
                OnPropertyChanged(nameof(SelectedItemCategory));
            }
        }

        public bool IsWorking
        {
            get
            {
                return _IsWorking;
            }
            set
            {
                _IsWorking = value;
                OnPropertyChanged(nameof(IsWorking));
            }
        }
        public float Depth
        {
            get
            {
                return _Depth;
            }
            set
            {
                _Depth = value;
                OnPropertyChanged(nameof(Depth));
            }
        }
        public float Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
                OnPropertyChanged(nameof(Width));
            }
        }
        public float Height
        {
            get
            {
                return _Height;
            }
            set
            {
                _Height = value;
                OnPropertyChanged("Length");
            }
        }
        public float Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                _Weight = value;
                OnPropertyChanged(nameof(Weight));
            }
        }
        public float MarketCost
        {
            get
            {
                return _MarketCost;
            }
            set
            {
                _MarketCost = value;
                OnPropertyChanged(nameof(MarketCost));
            }
        }
        public float ItemPrice
        {
            get
            {
                return _ItemPrice;
            }
            set
            {
                _ItemPrice = value;
                OnPropertyChanged(nameof(ItemPrice));
            }
        }
        public string ItemDescription
        {
            get
            {
                return _ItemDescription;
            }
            set
            {
                _ItemDescription = value;
                OnPropertyChanged(nameof(ItemDescription));
            }
        }
        public string SelectedItemDescription
        {
            get
            {
                return _SelectedItemDescription;
            }
            set
            {
                _SelectedItemDescription = value;
                OnPropertyChanged(nameof(SelectedItemDescription));
            }
        }
        public MobileInventory.Models.ExtItem SelectedPendingItem
        {
            get { return _selectedPendingItem; }
            set
            {
                _selectedPendingItem = value;
                OnPropertyChanged(nameof(SelectedPendingItem));
            }
        }
        public Item SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                OnPropertyChanged(nameof(SelectedItem));
            }
        }
        public ItemPrice SelectedItemPrice
        {
            get { return _SelectedItemPrice; }
            set
            {
                _SelectedItemPrice = value;
                OnPropertyChanged(nameof(SelectedItemPrice));
            }
        }
        /// <summary>
        /// The same instance serves both the list page and the detail page, so all editor state
        /// lives here and is shared between them.
        /// </summary>
        public PendingItemModelView(IPageService pageService) : base()
        {
            _pageService = pageService;
            Categories = new ObservableCollection<Category>();
            this.OnPendingItemsBackCommand = new Command(async () => await PendingItemsBackCommand());
            // Takes the number of pages to pop from the command parameter.
            this.OnCancelButtonCommand = new Command<int>(async (pages) => await CancelButtonCommand(pages));
            this.OnShowPendingItemDetailCommand = new Command(async () => await ShowPendingItemDetailCommand());
            this.OnSelectPendingItemCommand = new Command<ExtItem>(async (item) => await SelectPendingItemCommand(item));
            this.OnSelectItemCategoryChangedCommend = new Command<Category>(async (Category) => await SelectItemCategoryChangedCommend(Category));
            this.OnSaveDetailCommand = new Command(async () => await SaveDetailCommand());
            this.OnBackButtonCommand = new Command(async () => await BackButtonCommand());
            this.OnRefreshPendingItem = new Command(async () => await RefreshPendingItem());
            Items = new InfiniteScrollCollection<ExtItem>
            {
                OnLoadMore = async () =>
                {
                    IsWorking = true;

                    // load the next page
                    var page = Items.Count / PageSize;
                    // With 10 items loaded and PageSize 5, page is 2 and page 3 is requested; the
                    // first load in DownloadPendingItems asks for page 0.
                    var result = await this.ItemStore.GetBy(page + 1, PageSize, true);
                    // Total is refreshed on every page so OnCanLoadMore stops once the store's
                    // reported count is reached.
                    Total = result.Total;
                    IsWorking = false;

                    // return the items that need to be added
                    return result.Items;
                },
                OnCanLoadMore = () =>
                {
                    // Returns false once Count reaches Total, which ends further load requests.
                    return Items.Count < Total;
                }
            };
            // Not awaited, so the first page arrives later on the main thread.
            DownloadPendingItems();
            // Subscribed after the first load is queued; the handler only acts on changes to
            // Categories.
            PropertyChanged += PendingItemModelView_PropertyChanged;
        }

        private void PendingItemModelView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Skips scanner events raised through the same PropertyChanged event, identified by
            // the name of their argument type.
            if (!e.GetType().Name.Equals("ZebraScanEventArgs"))
            {
                if (e.PropertyName.Equals(nameof(Categories)))
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Runs after each replacement of Categories; LoadItemCategories raises
                        // that notice twice, so this runs twice. First throws if no loaded
                        // category matches the item's link, and _CurrentSelectedItemCategory must
                        // already be set.
                        SelectedItemCategory = Categories.First(c => c.IxCategory.Equals(_CurrentSelectedItemCategory.IxCategory));
                        OnPropertyChanged(nameof(SelectedItemCategory));
                    });
                }
            }
        }

        async Task DownloadPendingItems()
        {
            // Marshalled to the UI thread because Items is bound to the list.
            // BeginInvokeOnMainThread only queues the lambda, so the returned task completes
            // before the items are fetched, and callers that await this method do not wait for the
            // reload.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Cleared first so a reload replaces the list rather than appending to it.
                Items.Clear();
                var result = await this.ItemStore.GetBy(0, PageSize, true);
                Total = result.Total;
                Items.AddRange(result.Items);
            });
        }

        async Task RefreshPendingItem()
        {
            foreach (var item in Items)
            {
                // Drops each image from FFImageLoading's memory and disk caches so that reloaded
                // rows fetch their pictures again.
                await CachedImage.InvalidateCache(item.ImageName, CacheType.All, true);
            }
            await DownloadPendingItems();
        }
        async Task PendingItemsBackCommand()
        {
            await _pageService.PopAsync();
        }

        async Task CancelButtonCommand(int Pages)
        {
            await _pageService.PopAsync(Pages);
        }

        async Task SelectPendingItemCommand(MobileInventory.Models.ExtItem vm)
        {
            // Any exception while selecting is caught and ignored.
            try
            {
                if (vm != null)
                {
                    this.SelectedPendingItem = vm;
                    // Only items with an item number get a display description, and an empty
                    // description shows the "(Not entered)" placeholder.
                    if (!string.IsNullOrEmpty(SelectedPendingItem.ItemNumber))
                    {
                        SelectedItemDescription = string.IsNullOrEmpty(SelectedPendingItem.Description) ? "(Not entered)" : SelectedPendingItem.Description;
                    }
                }
            }
            catch (Exception) { }
        }

        async Task LoadItemCategories()
        {
            var categories = new List<zendelor.entity.core.models.Category>();

            // Wait blocks the calling thread until the store returns, so the categories are in
            // hand before the collection is replaced below.
            Task.Run(async () =>
            {
                categories = await CategoryStore.Get();
            }).Wait();
            // Replacing the collection fires the handler that picks the item's current category
            // from the new list.
            Categories = new ObservableCollection<zendelor.entity.core.models.Category>(categories);
            OnPropertyChanged(nameof(Categories));
        }

        public async Task ShowPendingItemDetailCommand()
        {
            // Nothing happens without a selected pending item.
            if (SelectedPendingItem != null)
            {
                SelectedItem = await this.ItemStore.GetItemBy(SelectedPendingItem.IxItem);
                var lstItemPrices = await ItemPriceStore.GetByIxItem(SelectedItem.IxItem);
                // Reset here so a price from a previously opened item is not reused.
                SelectedItemPrice = null;
                if (lstItemPrices.Count > 0)
                {
                    // Picks the latest price already in effect. A price whose EffectiveDate is
                    // later than now is ignored; if every price is future-dated none is selected,
                    // and saving inserts a new price.
                    SelectedItemPrice = lstItemPrices.Where(ip => ip.EffectiveDate <= DateTime.Now).OrderByDescending(i => i.EffectiveDate).FirstOrDefault();
                    // When no price qualifies, ItemPrice keeps whatever value it already held,
                    // which is 0 after a save has called Clear.
                    if (SelectedItemPrice != null)
                    {
                        ItemPrice = (float)SelectedItemPrice.Price;
                    }
                }
                // The detail page opens only when the item has at least one category link. Only
                // the first link is used, and it is the one replaced on save.
                var lstItemCategories = await ItemCategoryStore.GetBy(SelectedPendingItem.IxItem);
                if (lstItemCategories.Count > 0)
                {
                    // Must be set before LoadItemCategories, because its Categories change notice
                    // looks this link up to pick SelectedItemCategory.
                    _CurrentSelectedItemCategory = lstItemCategories.First();
                    await LoadItemCategories();
                    if (SelectedItem != null)
                    {
                        ItemDescription = SelectedItem.Description;
                        // Dimensions are converted to float for the numeric fields.
                        Width = Convert.ToSingle(SelectedItem.Width);
                        Depth = Convert.ToSingle(SelectedItem.Depth);
                        Height = Convert.ToSingle(SelectedItem.Height);
                        Weight = Convert.ToSingle(SelectedItem.Weight);
                        MarketCost = Convert.ToSingle(SelectedItem.MarketCost);
                        // The view receives this instance, so its bindings read and write the
                        // fields filled above.
                        PendingItemDetailView pendingItemDetailView = new PendingItemDetailView(this);
                        await _pageService.PushAsync(pendingItemDetailView);
                    }
                }
            }
        }
        async Task BackButtonCommand()
        {
            await _pageService.PopAsync();
        }
        async Task SaveDetailCommand()
        {
            // Relies on SelectedItem, _CurrentSelectedItemCategory and SelectedItemCategory having
            // been set by ShowPendingItemDetailCommand before the detail page was shown.
            if (SelectedPendingItem != null)
            {
                SelectedItem.MarketCost = MarketCost;
                SelectedItem.Description = ItemDescription;
                SelectedItem.AdditionalInfoRequired = false;
                await this.ItemStore.Update(SelectedItem);
                // Update Category
                await this.ItemCategoryStore.Delete(_CurrentSelectedItemCategory.IxItemCategory);
                // The old category link was deleted just above and a new one is inserted for the
                // chosen category, rather than editing the link in place.
                var ItemCategory = new ItemCategory()
                {
                    IxItem = SelectedItem.IxItem,
                    IxCategory = SelectedItemCategory.IxCategory
                };
                await ItemCategoryStore.Insert(ItemCategory);
                // Update Price
                if (SelectedItemPrice == null)
                {
                    // Inserted with a fixed currency and price type and an effective date of now,
                    // so the next ShowPendingItemDetailCommand picks this row as the current
                    // price.
                    ItemPrice itemPrice = new ItemPrice()
                    {
                        IxItem = SelectedItem.IxItem,
                        Price = ItemPrice,
                        IxCurrency = 5,
                        IxPriceType = 1,
                        EffectiveDate = DateTime.Now
                    };
                    await ItemPriceStore.Insert(itemPrice);
                }
                else
                {
                    // Otherwise the current price row is overwritten in place and keeps its
                    // effective date.
                    SelectedItemPrice.Price = ItemPrice;
                    await ItemPriceStore.Update(SelectedItemPrice);
                }
                // The order is: editor fields reset, detail page popped, then the list reloaded
                // from the first page.
                await Clear();
                await this._pageService.PopAsync();
                await DownloadPendingItems();
            }
        }

        async Task Clear()
        {
            // Dimensions and the selected category are not reset here.
            // ShowPendingItemDetailCommand sets them again when the next item is opened.
            SelectedItem = null;
            SelectedPendingItem = null;
            MarketCost = 0F;
            ItemDescription = "";
            ItemPrice = 0;
            SelectedItemDescription = "";
        }

        async Task SelectItemCategoryChangedCommend(Category vm)
        {
            try
            {
                // Null is ignored, so the current category stays selected.
                if (vm == null) return;
                SelectedItemCategory = vm;
            }
            catch (Exception ex)
            {
                // Failures are logged through the page service with severity "High" and are not
                // rethrown.
                await this._pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }
    }
}
