/*
 * Runs a step-by-step flow for adding stock to a warehouse bin: pick a bin, scan or skip a UPC,
 * then either count a known item or create a new one from photos and details, and finally record a
 * quantity or a set of serial numbers. Page views are built with this same instance, so selections
 * made on one page are read by the next. The one exception is the step after the bin, which hands
 * the UPC page a fresh instance that carries only the chosen bin. Scans come in two ways: the
 * inherited hardware-scanner event, routed by the current page name, and a camera scan page whose
 * events are wired per page. Saving inserts a new item with its price, category, UPC and images
 * first. It then adds bin stock and an adjustment row, or inserts each new serial with its own
 * adjustment. Last, it clears the state and returns to the bin page.
 */
using zendelor.entity.core.models;
using MobileInventory.Classes;
using MobileInventory.Models;
using MobileInventory.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace MobileInventory.ViewModels
{
    /// <summary>
    /// Every bindable property raises a change notice through the inherited OnPropertyChanged. The
    /// page views share this object, so a value set on one page is still there on the next until
    /// Reset clears it.
    /// </summary>
    public class AddItemModelView : BarcodeScanner
    {
        #region "Fields"
        /// <summary>
        /// Reset writes this field directly and skips the setter, so clearing it raises no change
        /// notice.
        /// </summary>
        private LocationBin _SelectedLocationBin;
        private ItemStatus _SelectedItemStatus;
        Category _SelectedItemCategory;
        private ObservableCollection<ItemStatus> _ItemStatus;
        /// <summary>
        /// Setting the WarehouseBins property makes the PropertyChanged handler fill in the
        /// location fields from the app-wide bin id.
        /// </summary>
        public ObservableCollection<ExtLocationBin> _WarehouseBins;
        private ObservableCollection<ExtItemImage> _ItemImages;
        private string _ItemNumber;
        private string _ItemDescription;
        private zendelor.entity.core.models.ItemUpc _SelectedItemUPC;
        private Item _SelectedItem;
        private ItemPrice _SelectedItemPrice;
        /// <summary>
        /// Kept as text from the entry field. It is parsed with Convert.ToInt32 only when the
        /// quantity is saved.
        /// </summary>
        private string _ItemQuantity;
        private bool _IsSerialized;
        private ImageSource imageSource;
        private byte[] _imageData;
        /// <summary>
        /// Holds SerialItems.Count after each serial scan. It drives the on-screen count and the
        /// spoken count.
        /// </summary>
        private int _SerialsScanned;
        /// <summary>
        /// Handles navigation and also reports the current page name, which the scan handlers use
        /// to decide what a scan means.
        /// </summary>
        private IPageService _pageService;
        private string _LocationAisle;
        private string _LocationShelf;
        private string _LocationBin;
        float _Depth;
        float _Width;
        float _Height;
        float _Weight;
        /// <summary>
        /// Together with the dimension fields and _ItemPrice, this is copied into a new Item and
        /// ItemPrice only when the detail page is saved.
        /// </summary>
        public float _MarketCost;
        public float _ItemPrice;
        #endregion
        #region "Properties"
        public LocationBin SelectedLocationBin
        {
            get => _SelectedLocationBin;
            set
            {
                _SelectedLocationBin = value;
                OnPropertyChanged(nameof(SelectedLocationBin));
            }
        }
        public ItemStatus SelectedItemStatus
        {
            get => _SelectedItemStatus;
            set
            {
                _SelectedItemStatus = value;
                OnPropertyChanged(nameof(SelectedItemStatus));
            }
        }
        public Category SelectedItemCategory
        {
            get => _SelectedItemCategory;
            set
            {
                _SelectedItemCategory = value;
                OnPropertyChanged(nameof(SelectedItemCategory));
            }
        }
        public ObservableCollection<ItemStatus> ItemStatus
        {
            get => _ItemStatus;
            set
            {
                _ItemStatus = value;
                OnPropertyChanged(nameof(ItemStatus));
            }
        }
        public ObservableCollection<ExtLocationBin> WarehouseBins
        {
            get => _WarehouseBins;
            set
            {
                _WarehouseBins = value;
                OnPropertyChanged(nameof(WarehouseBins));
            }
        }
        public ObservableCollection<ExtItemImage> ItemImages
        {
            // Created on first read, so views and SaveItem never see a null collection, even
            // before a photo is taken.
            get => _ItemImages ?? (_ItemImages = new ObservableCollection<ExtItemImage>());
            set
            {
                _ItemImages = value;
                OnPropertyChanged(nameof(ItemImages));
            }
        }
        public string ItemNumber
        {
            get => _ItemNumber;
            set
            {
                _ItemNumber = value;
                OnPropertyChanged(nameof(ItemNumber));
            }
        }
        public string ItemDescription
        {
            get => _ItemDescription;
            set
            {
                _ItemDescription = value;
                OnPropertyChanged(nameof(ItemDescription));
            }
        }
        public zendelor.entity.core.models.ItemUpc SelectedItemUPC
        {
            get => _SelectedItemUPC;
            set
            {
                _SelectedItemUPC = value;
                OnPropertyChanged(nameof(SelectedItemUPC));
            }
        }
        public Item SelectedItem
        {
            get => _SelectedItem;
            set
            {
                _SelectedItem = value;
                OnPropertyChanged(nameof(SelectedItem));
            }
        }
        public ItemPrice SelectedItemPrice
        {
            get => _SelectedItemPrice;
            set
            {
                _SelectedItemPrice = value;
                OnPropertyChanged(nameof(SelectedItemPrice));
            }
        }
        public string ItemQuantity
        {
            get => _ItemQuantity;
            set
            {
                _ItemQuantity = value;
                OnPropertyChanged(nameof(ItemQuantity));
            }
        }
        public bool IsSerialized
        {
            get => _IsSerialized;
            set
            {
                _IsSerialized = value;
                OnPropertyChanged(nameof(IsSerialized));
            }
        }
        public ImageSource ImageSource
        {
            get => imageSource;
            set
            {
                imageSource = value;
                OnPropertyChanged(nameof(ImageSource));
            }
        }
        /// <summary>
        /// Has no change notice. Only Reset writes it in this class.
        /// </summary>
        public byte[] imageData
        {
            get => _imageData;
            set
            {
                _imageData = value;
            }
        }
        public int SerialsScanned
        {
            get => _SerialsScanned;
            set
            {
                _SerialsScanned = value;
                OnPropertyChanged(nameof(SerialsScanned));
            }
        }
        public string LocationAisle
        {
            get => _LocationAisle; set
            {
                _LocationAisle = value;
                OnPropertyChanged(nameof(LocationAisle));
            }
        }
        public string LocationShelf
        {
            get => _LocationShelf; set
            {
                _LocationShelf = value;
                OnPropertyChanged(nameof(LocationShelf));
            }
        }

        public string LocationBin
        {
            get => _LocationBin; set
            {
                _LocationBin = value;
                OnPropertyChanged(nameof(LocationBin));
            }
        }
        public float Depth { get => _Depth; set { _Depth = value; OnPropertyChanged(nameof(Depth)); } }
        public float Width { get => _Width; set { _Width = value; OnPropertyChanged(nameof(Width)); } }
        public float Height { get => _Height; set { _Height = value; OnPropertyChanged("Length"); } }
        public float Weight { get => _Weight; set { _Weight = value; OnPropertyChanged(nameof(Weight)); } }
        public float MarketCost { get => _MarketCost; set { _MarketCost = value; OnPropertyChanged(nameof(MarketCost)); } }
        public float ItemPrice { get => _ItemPrice; set { _ItemPrice = value; OnPropertyChanged(nameof(ItemPrice)); } }
        /// <summary>
        /// Fixed title text that the pages bind to.
        /// </summary>
        public string PageTitle { get => "Add Item"; }
        #endregion
        #region Commands

        /// <summary>
        /// All commands are created in the constructor, and each one wraps the private method with
        /// the matching name.
        /// </summary>
        public ICommand OnCancelButtonCommand { get; private set; }
        public ICommand OnCancelToMenuButtonCommand { get; set; }
        public ICommand OnBackButtonCommand { get; private set; }
        public ICommand OnShowScanButtonCommand { get; private set; }
        public ICommand OnLocationNextButtonCommand { get; set; }
        public ICommand OnTakePhotoClickCommand { get; set; }
        public ICommand OnSelectPicClickCommand { get; set; }
        public ICommand OnSelectItemStatusChangedCommand { get; set; }
        public ICommand OnSelectItemCategoryChangedCommend { get; set; }
        public ICommand OnSaveQuantityCommand { get; set; }
        public ICommand OnShowQuantityCommand { get; set; }
        public ICommand OnSaveDetailCommand { get; set; }
        public ICommand OnSkipUPCCommand { get; set; }
        public ICommand OnSerialDoneCommand { get; set; }
        public ICommand OnImageListRefreshingCommand { get; set; }
        public ICommand OnDeleteImageCommand { get; set; }
        #endregion
        /// <summary>
        /// Hides the inherited member of the same name. Every ActivityLogger call here passes it as
        /// the source of the error entry.
        /// </summary>
        private new string Logger = "MobileInventory.ViewModels.AddItemModelView";
        #region ObservbleCollections

        public ObservableCollection<Category> ItemCategories { get; set; } = new ObservableCollection<Category>();
        /// <summary>
        /// Reset replaces this collection, and the setter raises no change notice. A view bound
        /// before that keeps showing the old list.
        /// </summary>
        public ObservableCollection<SerialItem> SerialItems { get; set; } = new ObservableCollection<SerialItem>();



        #endregion

        /// <summary>
        /// Loads the bins and categories before returning, blocking the calling thread while it
        /// waits. The status list loads in the background and may arrive after the constructor has
        /// finished.
        /// </summary>
        public AddItemModelView(IPageService pageService)
        {
            // Stays true until the loads below are done, so views show the busy state during
            // construction.
            IsLoading = true;

            _pageService = pageService;

            IsPhoneDevice = App.IsPhone;
            #region "Command Binding"
            OnCancelButtonCommand = new Command<int>(async (Pages) => await CancelButtonCommand(Pages));
            OnCancelToMenuButtonCommand = new Command(async () => await CancelToMenuButtonCommand());
            OnBackButtonCommand = new Command(async () => await BackButtonCommand());
            OnShowScanButtonCommand = new Command<string>(async (sender) => await ShowScanCommand(sender));
            OnTakePhotoClickCommand = new Command(async () => await TakePhotoClickCommand());
            OnSelectPicClickCommand = new Command(async () => await SelectPicClickCommand());
            OnLocationNextButtonCommand = new Command<LocationBin>(async (location) => await LocationNextButtonCommand(location));
            OnSelectItemStatusChangedCommand = new Command<ItemStatus>(async (ItemStatus) => await SelectItemStatusChangedCommand(ItemStatus));
            OnSelectItemCategoryChangedCommend = new Command<Category>(async (Category) => await SelectItemCategoryChangedCommend(Category));
            OnShowQuantityCommand = new Command(async () => await ShowQuantityCommand());
            OnSaveQuantityCommand = new Command(async () => await SaveQuantityCommand());
            OnSaveDetailCommand = new Command(async () => await SaveDetailCommand());
            OnSkipUPCCommand = new Command(async () => await SkipUPCCommand());
            OnSerialDoneCommand = new Command(async () => await SerialDoneCommand());
            // Both handlers are attached before any data loads. Assigning WarehouseBins and
            // ItemStatus below therefore already runs AddItemModelView_PropertyChanged, which
            // presets the location and the default status.
            this.PropertyChanged += AddItemModelView_PropertyChanged;
            this.ZebraPropertyChanged += AddItemModelView_ZebraPropertyChanged;
            OnImageListRefreshingCommand = new Command(() => ImageListRefreshingCommand());
            OnDeleteImageCommand = new Command<ExtItemImage>(async (image) => await DeleteImageCommand(image));


            #endregion
            // Waits for the bins so the location fields are set before any page gets this
            // instance.
            Task.Run(async () => await LoadWarehouseBins()).Wait();

            // This load is not waited for. When it finishes, the ItemStatus setter raises its
            // notice, and the handler then selects the first status.
            Task.Run(async () =>
            {
                var _ItemStatus = await ItemStore.GetItemStatus();
                return ItemStatus = new ObservableCollection<ItemStatus>(_ItemStatus);
            });
            var categories = new List<Category>();

            // Waits for the category list. The lambda assigns the local list, which is then
            // wrapped for binding.
            Task.Run(async () => categories = await CategoryStore.Get()).Wait();
            // ItemCategories raises no change notice. Assigning it here, before any view holds
            // this instance, is what makes the list appear.
            ItemCategories = new ObservableCollection<Category>(categories);
            SerialItems = new ObservableCollection<SerialItem>();

            IsLoading = false;


        }



        /// <summary>
        /// Gives meaning to a hardware scan by the kind of value the scanner reports (item, serial,
        /// bin or unrecognised) and by the page on screen. The same kind of scan on the wrong page
        /// only plays the error sound.
        /// </summary>
        private void AddItemModelView_ZebraPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The page name is read when the event fires, before the work moves to the main
            // thread. A page change in between does not alter how this scan is handled.
            var _currentPage = _pageService.GetCurrentPageName();
            // Compares the event-args class by name, so only events carrying scan data are
            // handled. Plain property changes pass through the other handler.
            if (e.GetType().Name.Equals("ZebraScanEventArgs"))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (e.PropertyName.Equals("ScannedItem"))
                    {
                        if (_currentPage.Equals(nameof(AddItemUPCView)))
                        {

                            // A UPC scanned on the UPC page looks up the item and moves on to the
                            // serial, quantity or photo page.
                            await UPCNextScanEvent(ScannedItem);
                        }
                        else
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        }
                    }
                    else if (e.PropertyName.Equals("ScannedSerialNumber"))
                    {
                        if (_currentPage.Equals(nameof(AddItemUPCView)))
                        {
                            // Item is the inherited value filled by the scanner for a
                            // serial-number barcode. It becomes the selected item before the
                            // serial page opens.
                            SelectedItem = Item;
                            await _pageService.PushAsync(new AddItemSerialView(this));
                        }
                        else
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        }
                    }
                    else if (e.PropertyName.Equals("ScannedBin"))
                    {


                        // Bin scans only count on the location page. The inherited aisle, shelf
                        // and bin parts are looked up just as if the user had pressed Next.
                        if (_currentPage.Equals(nameof(AddItemLocationView)))
                        {
                            await LocationNextButtonCommand(new LocationBin { Aisle = ScannedAisle, Shelf = ScannedShelf, Bin = ScannedBin });
                        }
                        else
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        }

                    }
                    else if (e.PropertyName.Equals("ScannedUnrecognised"))
                    {
                        // An unrecognised value is read as a UPC on the UPC page and as a serial
                        // on the serial page. On any other page it plays the error sound.
                        if (_currentPage.Equals(nameof(AddItemUPCView)))
                        {
                            await UPCNextScanEvent(ScannedUnrecognised);
                        }
                        else if (_currentPage.Equals(nameof(AddItemSerialView)))
                        {
                            // Serial numbers are stored as long. Only all-digit scans are
                            // accepted. Anything else is dropped without a sound on the serial
                            // page. A digit string longer than a long can hold is dropped the
                            // same way.
                            Regex rg = new Regex("^[0-9]+$");
                            if (rg.IsMatch(ScannedUnrecognised) && long.TryParse(ScannedUnrecognised, out long scannedSerial))
                            {
                                await SerialScanEvent(scannedSerial);
                            }
                        }
                        else
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Reacts to this object's own change notices. It presets the bin location when the bin
        /// list arrives and the default status when the status list arrives.
        /// </summary>
        private void AddItemModelView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var _currentPage = _pageService.GetCurrentPageName();
            // Scanner events also come as change notices. They are excluded here so that
            // AddItemModelView_ZebraPropertyChanged alone handles them.
            if (!e.GetType().Name.Equals("ZebraScanEventArgs"))
            {
                if (e.PropertyName.Equals("WarehouseBins"))
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // An app-wide bin id of zero or less means no bin was chosen before, and
                        // the location fields stay empty.
                        if (App.IxLocationBin > 0)
                        {
                            // FirstOrDefault gives null when the id is not among this warehouse's
                            // bins. The location fields are then left as they are.
                            var _bin = WarehouseBins.Where(wh => wh.IxLocationBin.Equals(App.IxLocationBin)).FirstOrDefault();
                            if (_bin != null)
                            {
                                LocationAisle = _bin.Aisle;
                                LocationShelf = _bin.Shelf;
                                LocationBin = _bin.Bin;
                            }
                        }
                    });
                }
                else if (e.PropertyName.Equals("ItemStatus"))
                {
                    // First throws on an empty status list. The catch logs it and leaves
                    // SelectedItemStatus as it was. Setting SelectedItemStatus raises another
                    // notice that comes back here, but it matches no branch.
                    try
                    {
                        SelectedItemStatus = ItemStatus.First();
                    }
                    catch (Exception ex)
                    {
                        // Not awaited because this handler returns void, so the log write finishes
                        // on its own.
                        ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Loads the bins of the current app warehouse. The assignment triggers the handler above,
        /// which restores the location fields. Both the constructor and Reset rely on this.
        /// </summary>
        async Task LoadWarehouseBins()
        {
            var LocationBins = await LocationBinStore.GetLocationBins(App.IxWarehouse);

            WarehouseBins = new ObservableCollection<ExtLocationBin>(LocationBins);
        }

        /// <summary>
        /// Pops one page, whatever page number the command passes in.
        /// </summary>
        async Task CancelButtonCommand(int Pages)
        {

            await _pageService.PopAsync();

        }
        /// <summary>
        /// Asks for confirmation first. Only on Yes is the state cleared and the stack popped back
        /// to the inventory menu page.
        /// </summary>
        async Task CancelToMenuButtonCommand()
        {
            if (await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Question?", "All unsaved changes will be lost, Continue?", "Yes", "No"))
            {
                await Reset();
                await _pageService.PopToPageType(new InventoryMenuView());
            }
        }

        async Task BackButtonCommand()
        {
            await _pageService.PopAsync();


        }

        /// <summary>
        /// Opens the camera scan page and attaches scan handlers chosen by the name of the calling
        /// page. With any other name no handler is attached, but the scan page still opens.
        /// </summary>
        async Task ShowScanCommand(string sender)
        {
            // Set before the scan page opens. The cancel handlers clear it, or the method a scan
            // leads to clears it.
            IsLoading = true;
            ScanViewModel scanViewModel = new ScanViewModel(_pageService);
            ScanPage _scanPage = new ScanPage(scanViewModel);

            try
            {
                switch (sender)
                {
                    // A bin label is read as aisle-shelf-bin joined by hyphens. For example,
                    // "A-03-B2" gives Aisle "A", Shelf "03" and Bin "B2". The handler then runs
                    // the same lookup as the Next button.
                    case "AddItemLocationView":
                        scanViewModel.LocationScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            // The scan page is popped first, so the page LocationNextButtonCommand
                            // pushes lands above the location page.
                            await _pageService.PopAsync();
                            var Split = e.Result.Text.Split('-');
                            var location = new LocationBin { Aisle = Split[0], Shelf = Split[1], Bin = Split[2] };
                            LocationAisle = location.Aisle;
                            LocationBin = location.Bin;
                            LocationShelf = location.Shelf;
                            SelectedLocationBin = location;
                            await LocationNextButtonCommand(location);
                        };
                        // On the location page, item, serial and unrecognised scans only play the
                        // error sound.
                        scanViewModel.ScannedUnrecognisedScanRaised += (object source, ZXingScanEventArgs e) =>
                        {
                            App.PlayAlpha(new List<string>() { "error" });

                        };
                        scanViewModel.SerialScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        };
                        scanViewModel.ItemScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        };
                        // Cancelling only clears the busy flag. The scan page handles its own
                        // closing.
                        scanViewModel.ScannedCancelCommand += async (object source, EventArgs e) =>
                        {
                            IsLoading = false;
                        };

                        break;
                    // On the UPC page, recognised item codes and unrecognised codes both go
                    // through the UPC lookup.
                    case "AddItemUPCView":
                        scanViewModel.ItemScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            await _pageService.PopAsync();
                            await UPCNextScanEvent(e.Result.Text);
                        };
                        scanViewModel.ScannedUnrecognisedScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            await _pageService.PopAsync();
                            await UPCNextScanEvent(e.Result.Text);

                        };
                        scanViewModel.SerialScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            // The item carried by the scan event becomes the selected item, and
                            // the serial page opens for it.
                            SelectedItem = e.Item;
                            await _pageService.PushAsync(new AddItemSerialView(this));
                        };
                        scanViewModel.ScannedCancelCommand += async (object source, EventArgs e) =>
                        {
                            IsLoading = false;
                        };
                        break;
                    case "AddItemSerialView":
                        scanViewModel.SerialScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        };
                        scanViewModel.ScannedUnrecognisedScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            // Only all-digit text is accepted as a serial. Anything else shows an
                            // alert and leaves the scan page open for another try.
                            Regex rg = new Regex("^[0-9]+$");
                            if (rg.IsMatch(e.Result.Text))
                            {
                                await _pageService.PopAsync();
                                await SerialScanEvent(Convert.ToInt64(e.Result.Text));
                            }
                            else
                            {
                                await _pageService.DisplayAlert("Serial", "Serial value is not a whole number", "OK");
                            }
                        };
                        scanViewModel.ScannedCancelCommand += async (object source, EventArgs e) =>
                        {
                            IsLoading = false;
                        };
                        break;

                }
                // Pushed only after the handlers are attached, so the first scan already finds its
                // handler.
                await _pageService.PushAsync(_scanPage);

            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }


        }


        /// <summary>
        /// Checks the chosen aisle, shelf and bin against the current warehouse. When a match is
        /// found, the UPC page opens. When none is found, the location fields are cleared and the
        /// error sound plays.
        /// </summary>
        async Task LocationNextButtonCommand(LocationBin location)
        {
            try
            {

                // The stored bin, not the typed or scanned one, is what gets kept, so its id is
                // available for later saves.
                var LocationData = await LocationBinStore.GetLocationBinBy(location.Aisle, location.Shelf, location.Bin, App.IxWarehouse);

                // An empty Aisle on the returned bin is treated as no match.
                if (!string.IsNullOrEmpty(LocationData.Aisle))
                {
                    LocationAisle = LocationData.Aisle;
                    LocationShelf = LocationData.Shelf;
                    LocationBin = LocationData.Bin;
                    SelectedLocationBin = LocationData;
                    OnPropertyChanged(nameof(SelectedLocationBin));
                    IsLoading = false;
                    // The UPC page gets a new instance that carries only the bin. Its constructor
                    // reloads bins and categories, and item fields start empty while this instance
                    // stays with the location page.
                    AddItemUPCView viewModelView = new AddItemUPCView(new AddItemModelView(_pageService) { SelectedLocationBin = SelectedLocationBin });
                    await _pageService.PushAsync(viewModelView);
                }
                else
                {
                    IsLoading = false;
                    LocationAisle = "";
                    LocationBin = "";
                    LocationShelf = "";
                    SelectedLocationBin = null;
                    App.PlayAlpha(new List<string>() { "error" });
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }

        /// <summary>
        /// A UPC that is already stored leads to the serial or quantity page for its item. An
        /// unknown UPC is kept and leads to the photo page, so a new item can be created for it.
        /// </summary>
        async Task UPCNextScanEvent(string UPCNumber)
        {
            try
            {
                var ItemUpcData = await ItemUPCStore.GetByUPC(UPCNumber);
                // An IxItemUpc above zero means the lookup found a stored UPC.
                if (ItemUpcData.IxItemUpc > 0)
                {
                    SelectedItemUPC = ItemUpcData;
                    SelectedItem = await ItemStore.GetItemBy(ItemUpcData.IxItem);
                    IsLoading = false;
                    // The item's Serialize flag decides whether stock is counted by serial numbers
                    // or by quantity.
                    if (SelectedItemUPC.IxItemNavigation.Serialize)
                    {
                        AddItemSerialView viewModelView = new AddItemSerialView(this);
                        await _pageService.PushAsync(viewModelView);
                    }
                    else
                    {
                        AddItemQuantityView viewModelView = new AddItemQuantityView(this);
                        await _pageService.PushAsync(viewModelView);
                    }
                }
                else
                {
                    IsLoading = false;
                    // The scanned text is kept so that SaveItem can store it as the new item's
                    // UPC.
                    SelectedItemUPC = new ItemUpc { Upc = UPCNumber };
                    AddItemPICView viewModelView = new AddItemPICView(this);
                    await _pageService.PushAsync(viewModelView);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a lookup that returns null, plays the error sound and is
                // logged.
                App.PlayAlpha(new List<string>() { "error" });
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }
        /// <summary>
        /// Adds one serial to the in-memory list for the selected bin. Nothing is saved until
        /// SerialDoneCommand runs, and no duplicate check is made here.
        /// </summary>
        async Task SerialScanEvent(long SerialNumber)
        {
            try
            {
                // If no bin is selected, reading its id throws. The catch then plays the error
                // sound, and the serial is not added.
                SerialItem serialItem = new SerialItem
                {
                    SerialNumber = SerialNumber,
                    IxLocationBin = SelectedLocationBin.IxLocationBin
                };
                SerialItems.Add(serialItem);

                // The count is taken from the list, so the first serial gives 1, the second 2, and
                // so on. With audio count on, that number is spoken.
                SerialsScanned = SerialItems.Count;
                if (App.EnableAudioCount)
                {
                    App.PlayAlpha(await WavTranslateStore.PlayNumber(SerialsScanned.ToString()));
                }

            }
            catch (Exception ex)
            {
                App.PlayAlpha(new List<string>() { "error" });
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            // Runs after the try and the catch, so the busy flag clears whether or not the add
            // worked.
            IsLoading = false;
        }
        /// <summary>
        /// Goes to the photo page without a UPC. SaveItem then uses the item number as the UPC
        /// because SelectedItemUPC is still null.
        /// </summary>
        async Task SkipUPCCommand()
        {
            AddItemPICView viewModelView = new AddItemPICView(this);
            await _pageService.PushAsync(viewModelView);
        }
        async Task TakePhotoClickCommand()
        {
            try
            {
                // Shows an alert and stops when the device has no camera or cannot take photos.
                if (!Plugin.Media.CrossMedia.Current.IsCameraAvailable || !Plugin.Media.CrossMedia.Current.IsTakePhotoSupported)
                {
                    await _pageService.DisplayAlert("No Camera", ":( No camera available.", "OK");
                    return;
                }
                var file = await Plugin.Media.CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
                {
                    Directory = "Test",
                    SaveToAlbum = false,
                    CompressionQuality = 75,
                    CustomPhotoSize = 50,
                    PhotoSize = Plugin.Media.Abstractions.PhotoSize.Medium,
                    MaxWidthHeight = 2000,
                    AllowCropping = true,
                    DefaultCamera = Plugin.Media.Abstractions.CameraDevice.Rear

                });

                // The media plugin returns null when the user cancels the camera, and then no
                // image is added.
                if (file == null)
                    return;
                // The photo is copied fully into memory. SaveItem later turns these bytes into
                // base64 text.
                byte[] b = new byte[0];
                using (var memoryStream = new System.IO.MemoryStream())
                {
                    file.GetStream().CopyTo(memoryStream);
                    b = memoryStream.ToArray();
                }
                // Each image gets a random GUID as its name, so two photos never share a name.
                ItemImages.Add(new ExtItemImage { Bytes = b, Name = Guid.NewGuid().ToString() });

            }
            catch (Exception ex)
            {
                // Not awaited, so the method returns while the log write is still running.
                ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
                return;
            }
        }
        /// <summary>
        /// At least one image is needed before the detail page opens.
        /// </summary>
        async Task SelectPicClickCommand()
        {
            if (ItemImages.Count > 0)
            {
                AddItemDetailView viewModelView = new AddItemDetailView(this);
                await _pageService.PushAsync(viewModelView);

            }
            else
            {
                await _pageService.DisplayAlert("Image", "An image is required to continue", "OK");
            }
        }
        /// <summary>
        /// A null selection, such as a cleared picker, is ignored, and the previous status is kept.
        /// </summary>
        async Task SelectItemStatusChangedCommand(ItemStatus vm)
        {
            try
            {
                if (vm == null)
                    return;
                else
                {
                    SelectedItemStatus = vm;
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);

            }
        }
        /// <summary>
        /// A null category is ignored in the same way, and the previous category is kept.
        /// </summary>
        async Task SelectItemCategoryChangedCommend(Category vm)
        {
            try
            {
                if (vm == null)
                    return;
                else
                {
                    SelectedItemCategory = vm;
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }

        async Task ShowQuantityCommand()
        {
            AddItemQuantityView viewModelView = new AddItemQuantityView(this);
            await _pageService.PushAsync(viewModelView);
        }

        /// <summary>
        /// Builds an unsaved item and price from the detail fields when no stored item is selected.
        /// It then opens the serial or quantity page. A category is required. The work runs on the
        /// main thread.
        /// </summary>
        async Task SaveDetailCommand()
        {
            try
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (SelectedItemCategory != null)
                    {
                        IsLoading = true;
                        // An existing stored item, reached through a known UPC, is left as it is.
                        // Only a missing item or one with an id of zero or less is built from the
                        // fields.
                        if (SelectedItem == null || SelectedItem.IxItem <= 0)
                        {
                            var _item = new Item
                            {
                                IxItemType = 1,
                                ItemNumber = ItemNumber,
                                Serialize = IsSerialized,
                                CreateDate = DateTime.Now,
                                ModifiedDate = DateTime.Now,
                                Description = ItemDescription,
                                AdditionalInfoRequired = SelectedItemStatus.Name == "Needs Review",
                                Depth = Depth,
                                Width = Width,
                                Height = Height,
                                Weight = Weight,
                                MarketCost = MarketCost
                            };
                            SelectedItem = _item;
                            {
                                // The price stays in memory until SaveItem stores the item and can
                                // give the price its id.
                                var _price = new ItemPrice
                                {
                                    Price = ItemPrice,
                                    IxCurrency = 5,
                                    IxPriceType = 1,
                                    EffectiveDate = DateTime.Now
                                };
                                SelectedItemPrice = _price;

                            }
                        }
                        // The IsSerialized switch from the detail page decides which counting page
                        // comes next.
                        if (IsSerialized)
                        {
                            AddItemSerialView viewModelView = new AddItemSerialView(this);
                            await _pageService.PushAsync(viewModelView);
                        }
                        else
                        {
                            AddItemQuantityView viewModelView = new AddItemQuantityView(this);
                            await _pageService.PushAsync(viewModelView);
                        }
                    }
                    else
                    {
                        await _pageService.DisplayAlert("Category", "A category is required to continue", "OK");
                    }
                    // Holds the main thread for one second before the busy flag clears.
                    Thread.Sleep(1000);
                    IsLoading = false;
                });
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }


        /// <summary>
        /// Saves a counted quantity. It stores a new item if needed, adds the quantity to the bin's
        /// stock row or creates one, records an adjustment, and returns to the bin page.
        /// </summary>
        async Task SaveQuantityCommand()
        {
            try
            {
                // Convert.ToInt32 gives 0 for a null quantity, which plays the error sound. Empty
                // or non-number text throws, and the outer catch logs it without a sound.
                if (Convert.ToInt32(ItemQuantity) > 0)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                    try
                    {
                        IsLoading = true;
                        await SaveItem();
                        // An id of zero or less after SaveItem means the item was not stored, for
                        // example because no category was chosen, so the save stops here.
                        if (SelectedItem.IxItem <= 0)
                        {
                            IsLoading = false;
                            App.PlayAlpha(new List<string>() { "error" });
                            return;
                        }
                        var LocationBinItemData = await LocationBinItemStore.GetBy(SelectedLocationBin.IxLocationBin, SelectedItem.IxItem);

                        // An IxItem above zero means this bin already holds the item. The quantity
                        // is added to it: 4 in stock plus 3 entered gives 7.
                        if (LocationBinItemData.IxItem > 0)
                        {
                            LocationBinItemData.BinQty += Convert.ToInt32(ItemQuantity);
                            await LocationBinItemStore.Update(LocationBinItemData);
                        }
                        else
                        {
                            // When the bin has no stock row yet, one is created with the entered
                            // quantity and the app's warehouse id.
                            var nLocationBinItemData = new LocationBinItem
                            {
                                IxItem = SelectedItem.IxItem,
                                IxLocation = App.IxWarehouse,
                                IxLocationBin = SelectedLocationBin.IxLocationBin,
                                BinQty = Convert.ToInt32(ItemQuantity)
                            };
                           await LocationBinItemStore.Insert(nLocationBinItemData);
                        }
                        // Every quantity save also writes one adjustment row holding the amount
                        // added.
                        var adjData = new ItemAdjustment
                        {
                            IxItem = SelectedItem.IxItem,
     
                            IxAdjustmentStatus = 1,
                            IxAdjustmentReason = 1,
                            IxLocationBin = SelectedLocationBin.IxLocationBin,
                            Qty=Convert.ToInt32(ItemQuantity)
                        };
                        await ItemAdjustmentStore.Insert(adjData);

                        // Runs only after every write that needs the bin and item, because Reset
                        // clears both.
                        await Reset();
                        IsLoading = false;

                        await Reset();
                        // Returns to the bin page so the next item can be added.
                        await _pageService.PopToPageType(new AddItemLocationView());
                    }
                    catch (Exception ex)
                    {
                        IsLoading = false;
                        App.PlayAlpha(new List<string>() { "error" });
                        await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
                    }
                    });
                }
                else
                {
                    App.PlayAlpha(new List<string>() { "error" });
                }
            }
            catch (System.Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);

            }
        }
        /// <summary>
        /// Saves the scanned serials. It stores the item if needed, then inserts each serial that
        /// is not yet stored and writes a one-unit adjustment for it. Afterwards it returns to the
        /// bin page.
        /// </summary>
        async Task SerialDoneCommand()
        {
            try
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                    // With no serials scanned, only the error sound plays and nothing is saved.
                    if (SerialItems.Count > 0)
                    {
                        await SaveItem();
                        if (SelectedItem.IxItem <= 0)
                        {
                            IsLoading = false;
                            App.PlayAlpha(new List<string>() { "error" });
                            return;
                        }

                        foreach (var si in SerialItems)
                        {

                            // A serial that is already stored plays the error sound, and the loop
                            // goes on. With 3 scanned and 1 already stored, 2 serials and 2
                            // adjustments are written.
                            var _serial = await SerialStore.GetItem(si.SerialNumber);
                            if (_serial.IxSerialItem <= 0)
                            {
                                si.IxItem = SelectedItem.IxItem;
                                // The id returned by the insert links the adjustment row to the
                                // new serial.
                                var addedSerial = await SerialStore.Insert(si);

                                var adjData = new ItemAdjustment
                                {
                                    IxItem = SelectedItem.IxItem,

                                    IxAdjustmentStatus = 1,
                                    IxAdjustmentReason = 1,
                                    IxLocationBin = SelectedLocationBin.IxLocationBin,
                                    IxSerialItem = addedSerial.IxSerialItem,
                                    Qty = 1
                                };
                                await ItemAdjustmentStore.Insert(adjData);
                            }
                            else
                            {
                                App.PlayAlpha(new List<string>() { "error" });
                            }
                        }
                        IsLoading = false;

                        // Runs after the loop because every insert reads SelectedItem and
                        // SelectedLocationBin, which Reset clears.
                        await Reset();
                        await _pageService.PopToPageType(new AddItemLocationView());
                    }
                    else
                    {
                        App.PlayAlpha(new List<string>() { "error" });
                    }
                    }
                    catch (Exception ex)
                    {
                        IsLoading = false;
                        App.PlayAlpha(new List<string>() { "error" });
                        await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
                    }
                });

            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);

            }
        }


        /// <summary>
        /// Raises the ItemImages notice again so a list view being pulled to refresh reloads the
        /// images.
        /// </summary>
        void ImageListRefreshingCommand()
        {
            OnPropertyChanged(nameof(ItemImages));
        }
        /// <summary>
        /// Clears the item, UPC, quantity, location, serials and images for the next item. Status,
        /// price, dimensions and cost values are not cleared here.
        /// </summary>
        async Task Reset()
        {
            ItemNumber = "";
            ItemDescription = "";
            SelectedItemUPC = null;
            SelectedItem = null;
            ItemQuantity = "";
            IsSerialized = false;
            ImageSource = null;
            imageData = null;
            LocationAisle = "";
            LocationShelf = "";
            LocationBin = "";
            // The bin and category are cleared through their backing fields, so no change notice
            // is raised for them.
            _SelectedLocationBin = null;
            _SelectedItemCategory = null;
            SerialsScanned = 0;
            ItemImages = new ObservableCollection<ExtItemImage>();
            SerialItems = new ObservableCollection<SerialItem>();
            // Reloading the bins runs the WarehouseBins handler, which fills the location fields
            // back in from the app-wide bin id.
            await LoadWarehouseBins();

        }

        /// <summary>
        /// Removes the image by reference. An image not in the list leaves the list unchanged.
        /// </summary>
        async Task DeleteImageCommand(ExtItemImage image)
        {
            ItemImages.Remove(image);
        }
        /// <summary>
        /// Stores a new item with its price, category, UPC and images when SelectedItem has no id
        /// yet. An item with an id skips all of this. Callers check the id afterwards to see
        /// whether the save worked.
        /// </summary>
        async Task SaveItem()
        {
            if (SelectedItem.IxItem <= 0)
            {
                if (SelectedItemCategory != null)
                {
                    IsLoading = true;
                    {
                        // The flag from the detail page is copied onto the item just before the
                        // insert. The insert's result replaces SelectedItem, so its new id is
                        // visible to callers.
                        SelectedItem.Serialize = IsSerialized;
                        SelectedItem = await ItemStore.Insert(SelectedItem);
                    }
                    // Price, category, UPC and images all need the new item id, so they are
                    // written only after the item insert gives an id above zero.
                    if (SelectedItem.IxItem > 0)
                    {
                        SelectedItemPrice.IxItem = SelectedItem.IxItem;
                        await ItemPriceStore.Insert(SelectedItemPrice);

                        var _item_cat = new ItemCategory { IxItem = SelectedItem.IxItem, IxCategory = SelectedItemCategory.IxCategory };
                        await ItemCategoryStore.Insert(_item_cat);
                        // A UPC scanned on the UPC page, known or not, gets the new item id.
                        // Without one, the item number is used as the UPC.
                        if (SelectedItemUPC != null)
                        {
                            SelectedItemUPC.IxItem = SelectedItem.IxItem;
                        }
                        else
                        {
                            var _upc = new ItemUpc
                            {
                                IxItem = SelectedItem.IxItem,
                                Upc = SelectedItem.ItemNumber
                            };
                            SelectedItemUPC = _upc;
                        }
                        SelectedItemUPC = await ItemUPCStore.Insert(SelectedItemUPC);


                        // Each image's bytes become base64 text in Data, and then Bytes is cleared
                        // before the insert.
                        foreach (var it in ItemImages)
                        {
                            it.IxItem = SelectedItem.IxItem;
                            it.Data = Convert.ToBase64String(it.Bytes);
                            it.Bytes = null;
                            it.CreateDate = new DateTime();
                            await ItemImageStore.Insert(it);
                        }
                    }
                }
                else
                {
                    // Without a category nothing is stored, and the item id stays at zero or less,
                    // so both callers stop with the error sound.
                    await _pageService.DisplayAlert("Category", "A category is required to continue", "OK");
                }

            }
            // Runs on every call, even when nothing was stored. Both callers run on the main
            // thread, so this holds it for one second.
            Thread.Sleep(1000);

        }
    }
}
