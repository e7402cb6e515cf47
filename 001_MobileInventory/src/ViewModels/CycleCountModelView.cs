/*
 * Runs a warehouse cycle count in three steps: choose a bin, count what is in it, then write the
 * count back. A bin can come from a hardware scan, a camera scan or typed fields.
 * LocationNextButtonCommand resolves the bin in the current warehouse, opens the items page and
 * loads the bin's items with every serial marked lost and every bin quantity set to 0. Each scan
 * or entered quantity then passes through AddOrUpdateAdjustmentItem, which changes only the
 * in-memory LocationBinItems. DoneButtonCommand saves serial, bin-quantity and adjustment records.
 * The steps share ScannedItem, Item, CountQuantity and SelectedLocationBin, so SelectedLocationBin
 * must be set before any count is added or saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using MobileInventory.Models;
using MobileInventory.Views;
using Xamarin.Forms;
using System.Threading.Tasks;
using MobileInventory.Classes;
using System.ComponentModel;
using Xamarin.Auth;
using System.Windows.Input;
using zendelor.entity.core.models;
using DataObjects;
using Newtonsoft.Json;
using System.Dynamic;

namespace MobileInventory.ViewModels
{
    /// <summary>
    /// One instance backs the location page, the items page and the quantity page, because each
    /// page is built with this instance. Every page therefore reads and writes the same selection
    /// and count state.
    /// </summary>
    public class CycleCountModelView: BarcodeScanner
    {
        /// <summary>
        /// Provides navigation, alerts and the current page name, which the scan handlers use to
        /// decide whether a scan fits the page.
        /// </summary>
        private IPageService _pageService;
        public string PageTitle
        {
            get
            {
                return "Cycle Count";
            }
        }
        private string _LocationAisle;
        public string LocationAisle
        {
            get
            {
                return _LocationAisle;
            }

            set
            {
                _LocationAisle = value;
                OnPropertyChanged("LocationAisle");
            }
        }
        private string _LocationShelf;
        public string LocationShelf
        {
            get
            {
                return _LocationShelf;
            }

            set
            {
                _LocationShelf = value;
                OnPropertyChanged("LocationShelf");
            }
        }
        private string _LocationBin;
        public string LocationBin
        {
            get
            {
                return _LocationBin;
            }

            set
            {
                _LocationBin = value;
                OnPropertyChanged("LocationBin");
            }
        }
        /// <summary>
        /// The bin as resolved by the store. Its IxLocationBin and IxLocation are stamped on new
        /// serial rows, bin rows and adjustments. It is null after a failed lookup.
        /// </summary>
        private LocationBin _SelectedLocationBin;
        public LocationBin SelectedLocationBin
        {
            get
            {
                return _SelectedLocationBin;
            }

            set
            {
                _SelectedLocationBin = value;
                OnPropertyChanged("SelectedLocationBin");
            }
        }
        /// <summary>
        /// Description of the row picked on the items page, or an empty string when the row has
        /// none.
        /// </summary>
        private string _LocationBinItemDescription;
        public string LocationBinItemDescription
        {
            get { return _LocationBinItemDescription; }
            set { SetProperty(ref _LocationBinItemDescription, value); }
        }
        /// <summary>
        /// The row picked on the items page. AddOrUpdateAdjustmentItem also sets it briefly to the
        /// matched row and then clears it back to null.
        /// </summary>
        private ExtItem _selectedItem;
        public ExtItem SelectedItem
        {
            get { return _selectedItem; }
            set { SetProperty(ref _selectedItem, value); }
        }
        /// <summary>
        /// Together with IsScanButtonVisible this is driven only by SelectedState and
        /// NotSelectedState, so the two flags change as a pair.
        /// </summary>
        private bool _IsQuantityButtonVisible;
        public bool IsQuantityButtonVisible
        {
            get { return _IsQuantityButtonVisible; }
            set
            {
                _IsQuantityButtonVisible = value;
                OnPropertyChanged("IsQuantityButtonVisible");
            }
        }
        private bool _IsScanButtonVisible;
        public bool IsScanButtonVisible
        {
            get { return _IsScanButtonVisible; }
            set
            {
                _IsScanButtonVisible = value;
                OnPropertyChanged("IsScanButtonVisible");
            }
        }
        /// <summary>
        /// The count that the next AddOrUpdateAdjustmentItem adds. Serial scans set it to 1, the
        /// quantity page supplies the value for other items, and it returns to 0 after each update.
        /// </summary>
        private int _CountQuantity;
        public int CountQuantity
        {
            get { return _CountQuantity; }
            set
            {
                _CountQuantity = value;
                OnPropertyChanged("CountQuantity");
            }
        }
        public ObservableCollection<ExtLocationBin> _WarehouseBins;
        public ObservableCollection<ExtLocationBin> WarehouseBins
        {
            get { return _WarehouseBins; }
            set
            {
                _WarehouseBins = value;
                OnPropertyChanged("WarehouseBins");
            }
        }
        /// <summary>
        /// The in-memory count for the current bin. Rows loaded from the store start with nothing
        /// counted, and rows for unexpected items are appended by AddOrUpdateAdjustmentItem.
        /// </summary>
        private ObservableCollection<ExtItem> _ExtLocationBinItem;
        public ObservableCollection<ExtItem> LocationBinItems
        {
            get
            {
                return _ExtLocationBinItem;
            }

            set
            {
                _ExtLocationBinItem = value;
                OnPropertyChanged("LocationBinItems");
            }
        }

        #region "Command Bindings"
        public ICommand OnCancelButtonCommand { get; private set; }
        public ICommand OnShowScanButtonCommand { get; private set; }
        public ICommand OnLocationNextButtonCommand { get; set; }
        public ICommand OnSelectLocationBinItemCommand { get; private set; }
        public ICommand OnCountDoneButtonCommand { get; private set; }
        public ICommand OnCountQuantityButtonCommand { get; private set; }
        public ICommand OnDoneButtonCommand { get; private set; }
        #endregion

        /// <summary>
        /// Source name passed to ActivityLogger with every caught error.
        /// </summary>
        private string Logger = "MobileInventory.ViewModels.CycleCountModelView";

        /// <summary>
        /// Sets up the commands, both event subscriptions and the bin list, then puts the buttons
        /// in their unselected layout.
        /// </summary>
        public CycleCountModelView(IPageService pageService)
        {
            _pageService = pageService;
            IsPhoneDevice = App.IsPhone;
            OnCancelButtonCommand
                = new Command<int>(async (int Pages) => await CancelButtonCommand(Pages));
            OnShowScanButtonCommand
                = new Command<string>(async (string sender) => await ShowScanCommand(sender));
            OnLocationNextButtonCommand
                = new Command<LocationBin>(async (LocationBin location) => await LocationNextButtonCommand(location));
            OnSelectLocationBinItemCommand
                = new Command<ExtItem>(async (ExtItem vm) => await SelectLocationBinItemCommand(vm));
            OnCountDoneButtonCommand
                = new Command<int>(async (int qty) => await CountDoneButtonCommand(qty));
            OnCountQuantityButtonCommand
                = new Command(async () => await CountQuantityButtonCommand());
            OnDoneButtonCommand
                = new Command(async () => await DoneButtonCommand());

            // Hardware scans arrive on this event. Camera scans are wired separately, one page at
            // a time, in ShowScanCommand.
            ZebraPropertyChanged += CycleCountModelView_ZebraPropertyChanged;
            // Created before the first bin lookup so that LocationNextButtonCommand can Clear and
            // Add to it without a null check.
            LocationBinItems = new ObservableCollection<ExtItem>();
            // This subscription must come before the bin load on the next line. The WarehouseBins
            // setter raises PropertyChanged, and this handler then fills the location fields from
            // App.IxLocationBin.
            PropertyChanged += CycleCountModelView_PropertyChanged;
            // Blocks the constructor until the warehouse's bins are loaded, so WarehouseBins is
            // set by the time the view model is handed to a page.
            Task.Run(async () => await LoadWarehouseBins()).Wait();
            NotSelectedState();
        }
        #region "Event Listener Actions"
        /// <summary>
        /// Routes hardware scans by scan kind and by the page on screen. A kind that does not fit
        /// the page, or an unrecognised scan, only plays the error sound.
        /// </summary>
        private void CycleCountModelView_ZebraPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string _currentPage = _pageService.GetCurrentPageName();
            // Only events whose argument type is named ZebraScanEventArgs are scan results. Other
            // changes on this event are ignored.
            if (e.GetType().Name.Equals("ZebraScanEventArgs") == true)
            {
                // Everything below navigates or sets bound properties, so it runs on the main
                // thread.
                Device.BeginInvokeOnMainThread(async () => {
                    if (e.PropertyName.Equals("ScannedItem") == true)
                    {
                        if (_currentPage.Equals("CycleCountLocationBinItemsView") == true)
                        {
                            // An item scan on the items page opens the quantity page, which later
                            // reports the count through OnCountDoneButtonCommand.
                            await _pageService.PushAsync(new CycleCountQuantityView(this));
                        }
                        else
                        {
                            App.PlayAlpha(new List<string> { "error" });
                        }
                    }
                    else if (e.PropertyName.Equals("ScannedSerialNumber") == true)
                    {
                        if (_currentPage.Equals("CycleCountLocationBinItemsView") == true)
                        {
                            // Each serial scan counts exactly one unit and skips the quantity
                            // page.
                            CountQuantity = 1;
                            await AddOrUpdateAdjustmentItem(true);
                        }
                        else
                        {
                            App.PlayAlpha(new List<string> { "error" });
                        }
                    }
                    else if (e.PropertyName.Equals("ScannedBin") == true)
                    {
                        if (_currentPage.Equals("CycleCountLocationView") == true)
                        {
                            // A bin scan on the location page fills the same fields that manual
                            // entry uses, then goes straight to the bin lookup as if Next had been
                            // pressed.
                            LocationAisle = ScannedAisle;
                            LocationBin = ScannedBin;
                            LocationShelf = ScannedShelf;
                            LocationBin _location = new LocationBin { Aisle = ScannedAisle, Shelf = ScannedShelf, Bin = ScannedBin };
                            SelectedLocationBin = _location;
                            await LocationNextButtonCommand(_location);
                        }
                        else
                        {
                            App.PlayAlpha(new List<string> { "error" });
                        }
                    }
                    else if (e.PropertyName.Equals("ScannedUnrecognised") == true)
                    {
                        App.PlayAlpha(new List<string> { "error" });
                    }
                });
                
            }
        }
        /// <summary>
        /// Reacts to this view model's own property changes. Only the WarehouseBins change is acted
        /// on, to prefill the location fields.
        /// </summary>
        private async void CycleCountModelView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string _CurrentPage = _pageService.GetCurrentPageName();
            if (e.GetType().Name.Equals("ZebraScanEventArgs") == false)
            {
                if (e.PropertyName.Equals("WarehouseBins") == true)
                {
                    Device.BeginInvokeOnMainThread(async () => {
                        // 0 or less means no bin is remembered, so the fields stay empty.
                        if (App.IxLocationBin > 0)
                        {
                            // FirstOrDefault returns null when App.IxLocationBin is not in this
                            // warehouse's bins; the location fields are then left as they are.
                            ExtLocationBin _location = WarehouseBins.Where(wh => wh.IxLocationBin.Equals(App.IxLocationBin)).FirstOrDefault();
                            if (_location != null)
                            {
                                LocationAisle = _location.Aisle;
                                LocationShelf = _location.Shelf;
                                LocationBin = _location.Bin;
                            }
                        }
                    });
                }
            }
        }
        #endregion
        #region "Command Actions"
        /// <summary>
        /// Pops the current page on the main thread. The Pages argument does not take part in this.
        /// </summary>
        private async Task CancelButtonCommand(int Pages)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await _pageService.PopAsync();
            });
        }
        /// <summary>
        /// Opens the camera scanner and wires its result events for the page named by sender. A
        /// sender not in the switch still opens the scanner, with no handlers attached.
        /// </summary>
        private async Task ShowScanCommand(string sender)
        {
            // Shows the busy state while the scanner is open. The cancel handler and the scan
            // handlers below clear it again.
            IsLoading = true;
            ScanViewModel _viewmodel = new ScanViewModel(_pageService);
            ScanPage _scanner = new ScanPage(_viewmodel);
            try
            {
                switch (sender)
                {
                    case "CycleCountLocationView":
                        {
                            // Camera text for a bin is split on "-" into aisle, shelf and bin. For
                            // example, "A-3-12" gives aisle "A", shelf "3" and bin "12", and any
                            // parts past the third are ignored. Text with fewer than three parts
                            // throws when a missing part is indexed.
                            _viewmodel.LocationScanRaised += async (object source, ZXingScanEventArgs e) =>
                            {
                                // The scanner page is popped before the lookup, which can push the
                                // items page.
                                await _pageService.PopAsync();
                                string[] parts = e.Result.Text.Split(new[] { "-" }, StringSplitOptions.None);
                                LocationBin _locationBin = new LocationBin { Aisle=parts[0], Shelf=parts[1], Bin=parts[2] };
                                LocationAisle = _locationBin.Aisle;
                                LocationBin = _locationBin.Bin;
                                LocationShelf = _locationBin.Shelf;
                                SelectedLocationBin = _locationBin;
                                await LocationNextButtonCommand(_locationBin);
                            };
                            _viewmodel.ScannedUnrecognisedScanRaised += (object source, ZXingScanEventArgs e) =>
                            {
                                App.PlayAlpha(new List<string> { "error" });
                            };
                            _viewmodel.SerialScanRaised += async (object source, ZXingScanEventArgs e) =>
                            {
                                App.PlayAlpha(new List<string> { "error" });
                            };
                            _viewmodel.ItemScanRaised += async (object source, ZXingScanEventArgs e) =>
                            {
                                App.PlayAlpha(new List<string> { "error" });
                            };
                            _viewmodel.ScannedCancelCommand += async (object source, EventArgs e) =>
                            {
                                IsLoading = false;
                            };
                        }
                        break;
                    case "CycleCountLocationBinItemsView":
                        {
                            // An item scan stores the scanned text and the item found for it, then
                            // opens the quantity page for the count.
                            _viewmodel.ItemScanRaised += async (object source, ZXingScanEventArgs e) =>
                            {
                                _ScannedItem = e.Result.Text;
                                Item = e.Item;
                                await _pageService.PushAsync(new CycleCountQuantityView(this));
                                IsLoading = false;
                            };
                            _viewmodel.ScannedUnrecognisedScanRaised += async (object source, ZXingScanEventArgs e) =>
                            {
                                App.PlayAlpha(new List<string> { "error" });
                            };
                            _viewmodel.LocationScanRaised += async (object source, ZXingScanEventArgs e) =>
                            {
                                App.PlayAlpha(new List<string> { "error" });
                            };
                            _viewmodel.SerialScanRaised += async (object source, ZXingScanEventArgs e) =>
                            {
                                // For a serial, the same text is stored both as the scanned item
                                // and as the serial number. AddOrUpdateAdjustmentItem matches
                                // existing serials against ScannedItem and builds new serial rows
                                // from ScannedSerialNumber.
                                _ScannedItem = e.Result.Text;
                                _ScannedSerialNumber = e.Result.Text;
                                Item = e.Item;
                                CountQuantity = 1;
                                await AddOrUpdateAdjustmentItem(true);
                            };
                            _viewmodel.ScannedCancelCommand += async (object source, EventArgs e) =>
                            {
                                IsLoading = false;
                            };
                        }
                        break;
                    default:
                        break;
                }
                // The scanner page is pushed only after the handlers are attached, so no result
                // arrives before its handler is wired.
                await _pageService.PushAsync(_scanner);
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync(LogPriority.High, Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }
        /// <summary>
        /// Looks up the bin by aisle, shelf and bin within App.IxWarehouse. An empty Aisle on the
        /// result means the bin was not found. On success it opens the items page and loads the
        /// bin's items ready for counting.
        /// </summary>
        private async Task LocationNextButtonCommand(LocationBin location)
        {
            try
            {
                LocationBin _loc = await LocationBinStore.GetLocationBinBy(location.Aisle, location.Shelf, location.Bin, App.IxWarehouse);
                // A miss is detected from an empty Aisle, not from null. A null result would throw
                // on this line and end up in the catch.
                if (string.IsNullOrEmpty(_loc.Aisle) == false)
                {
                    LocationAisle = _loc.Aisle;
                    LocationShelf = _loc.Shelf;
                    LocationBin = _loc.Bin;
                    SelectedLocationBin = _loc;
                    this.OnPropertyChanged("SelectedLocationBin");
                    IsLoading = false;
                    // The items page is pushed before the items are fetched. The list on it then
                    // fills in as rows are added to LocationBinItems.
                    await _pageService.PushAsync(new CycleCountLocationBinItemsView(this));
                    var _Items = new ObservableCollection<Item>(await ItemStore.GetByLocationBin(_loc.IxLocationBin));
                    LocationBinItems.Clear();
                    foreach (Item _item in _Items)
                    {
                        // The count starts from nothing. Every serial is marked lost until it is
                        // scanned again, and every bin quantity is set to 0. Whatever is still
                        // lost or 0 at Done is saved that way.
                        if (_item.Serialize == true)
                        {
                            foreach(SerialItem _sItem in _item.SerialItems)
                            {
                                _sItem.LostInventory = true;
                            }
                        }
                        else
                        {
                            foreach (LocationBinItem _lbItem in _item.LocationBinItems)
                            {
                                _lbItem.BinQty = 0;
                            }
                        }

                        LocationBinItems.Add(new ExtItem(_item));
                    }
                }
                else
                {
                    // On a miss the fields and selection are cleared and the error sound plays,
                    // leaving the user on the location page.
                    IsLoading = false;
                    LocationAisle = "";
                    LocationBin = "";
                    LocationShelf = "";
                    SelectedLocationBin = null;
                    App.PlayAlpha(new List<string> { "error" });
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync(LogPriority.High, Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }
        /// <summary>
        /// Handles a tap on an items-page row. Only non-serialized rows can be counted by quantity,
        /// so only they switch the buttons to the selected layout.
        /// </summary>
        private async Task SelectLocationBinItemCommand(ExtItem vm)
        {
            try
            {
                if (vm == null)
                    return;
                SelectedItem = vm;
                LocationBinItemDescription = vm.Description == null ? "" : vm.Description;
                this.OnPropertyChanged("LocationBinItemDescription");
                if(vm.Serialize==false)
                {
                    // Puts the row's first UPC in place of a scan, so the quantity entered next
                    // matches this row in AddOrUpdateAdjustmentItem. A row with no UPCs makes
                    // First throw, and the catch logs it.
                    _ScannedItem = vm.ItemUpcs.First().Upc;
                    SelectedState();
                }
                else
                {
                    // A serialized row is counted only by scanning each serial, so the selection
                    // leaves the buttons in the scan layout.
                    NotSelectedState();
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync(LogPriority.High, Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }
        /// <summary>
        /// Called from the quantity page with the entered count. Stores the count and applies it as
        /// a non-serial count.
        /// </summary>
        private async Task CountDoneButtonCommand(int qty)
        {
            CountQuantity = qty;
            await AddOrUpdateAdjustmentItem(false);
        }
        /// <summary>
        /// Opens the quantity page only for a selected non-serialized row that has a UPC. This
        /// matches the First call in SelectLocationBinItemCommand, which needs at least one UPC. A
        /// serialized row, or one without UPCs, gets the error sound.
        /// </summary>
        public async Task CountQuantityButtonCommand()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.Serialize == false)
                {
                    if (SelectedItem.ItemUpcs.Count > 0)
                    {
                        await _pageService.PushAsync(new CycleCountQuantityView(this));
                    }
                    else
                    {
                        App.PlayAlpha(new List<string> { "error" });
                    }
                }
                else
                {
                    App.PlayAlpha(new List<string> { "error" });
                }
            }
            else
            {
                await _pageService.DisplayAlert("Cycle Count", "A record selection is required for this action", "OK");
            }

        }
        /// <summary>
        /// Applies CountQuantity to the in-memory list in one of three ways. A matching UPC adds to
        /// that row. A matching serial that is still lost is marked found in this bin. Anything
        /// else adds a row or extends the row for the same item. Nothing is saved here;
        /// DoneButtonCommand does that.
        /// </summary>
        private async Task AddOrUpdateAdjustmentItem(bool IsSerialized)
        {
            try
            {
                List<ExtItem> _ExistingItems = new List<ExtItem>();
                if (IsSerialized == true)
                {
                    // Serials are compared as numbers, so ScannedItem must convert to Int64. Text
                    // that does not convert throws and is logged by the catch.
                    _ExistingItems = LocationBinItems.Where(i => i.SerialItems.Any(s => s.SerialNumber.Equals(Convert.ToInt64(ScannedItem)))).ToList();
                }
                else
                {
                    _ExistingItems = LocationBinItems.Where(i => i.ItemUpcs.Any(u => u.Upc == ScannedItem)).ToList();
                }
                // For example, a row already counted at 5 with CountQuantity 3 becomes 8. Repeated
                // quantity entries for the same UPC add up rather than replace.
                if (_ExistingItems.Count > 0 && IsSerialized==false)
                {
                    SelectedItem = _ExistingItems.First();
                    SelectedItem.Quantity += CountQuantity;
                    SelectedItem = null;
                    await _pageService.PopToPageType(new CycleCountLocationBinItemsView(this));
                }
                else if (_ExistingItems.Count > 0 & IsSerialized == true)
                {
                    SelectedItem = _ExistingItems.First();
                    // This cannot be null, because the row was picked by the same serial
                    // predicate.
                    SerialItem _SerialItem = SelectedItem.SerialItems.Where(si => si.SerialNumber.Equals(Convert.ToInt64(ScannedItem))).FirstOrDefault();
                    // A serial already marked found in this count is a duplicate scan, so it only
                    // plays the error sound and the quantity stays the same.
                    if (_SerialItem.LostInventory == true)
                    {
                        _SerialItem.LostInventory = false;
                        _SerialItem.IxLocationBin = SelectedLocationBin.IxLocationBin;
                        SelectedItem.Quantity += CountQuantity;
                        SelectedItem = null;
                        await _pageService.PopToPageType(new CycleCountLocationBinItemsView(this));
                    }
                    else
                    {
                        App.PlayAlpha(new List<string> { "error" });
                    }
                }
                else
                {
                    SerialItem _SerialItem = null;
                    // Reached for a scan that matches nothing in the bin. The item is looked up by
                    // IxItem, so an item that is listed here but is known under another UPC or
                    // serial gets the new UPC or serial, and the count, added to it instead of a
                    // second row.
                    ExtItem _NewItem = LocationBinItems.Where(i => i.IxItem.Equals(Item.IxItem)).FirstOrDefault();
                    if (_NewItem != null)
                    {
                        _NewItem.Quantity += CountQuantity;
                    }
                    else
                    {
                        // A new row starts at 1 for a serialized item, since one scan is one unit.
                        // Otherwise it starts at the entered count.
                        _NewItem = new ExtItem(Item)
                        {
                            IxItem = Item.IxItem,
                            ItemNumber = Item.ItemNumber,
                            Serialize = Item.Serialize,
                            Description = Item.Description,
                            Quantity = Item.Serialize == true ? 1 : CountQuantity
                        };
                        LocationBinItems.Add(_NewItem);
                    }
                    if (Item.Serialize == true)
                    {
                        // The serial is added as found and placed in the current bin, so
                        // DoneButtonCommand moves it here if the store knows it.
                        _SerialItem = new SerialItem
                        {
                            LostInventory = false,
                            SerialNumber = Convert.ToInt64(ScannedSerialNumber),
                            IxLocationBin = SelectedLocationBin.IxLocationBin
                        };
                        _NewItem.SerialItems.Add(_SerialItem);
                    }
                    else
                    {
                        // A bin row with no IxLocationBinItem, which DoneButtonCommand inserts
                        // rather than updates. The scanned UPC is also added to the row so that
                        // later scans of it match on the UPC path.
                        LocationBinItem _LocationBinItem = new LocationBinItem {
                            IxLocationBin = SelectedLocationBin.IxLocationBin,
                            IxLocation = SelectedLocationBin.IxLocation,
                            IxItem = Item.IxItem,
                            BinQty = CountQuantity
                        };
                        ItemUpc _itemUpc = new ItemUpc {
                            Upc = ScannedItem
                        };
                        _NewItem.ItemUpcs.Add(_itemUpc);
                        _NewItem.LocationBinItems.Add(_LocationBinItem);
                    }
                    
                    SelectedItem = null;
                    await _pageService.PopToPageType(new CycleCountLocationBinItemsView(this));
                }
                // Runs after every branch that did not throw, including the duplicate-serial case.
                // The count is cleared for the next entry and the list is re-bound.
                CountQuantity = 0;
                await BindLocationBinItems();
                IsLoading = false;
            }
            catch (Exception ex)
            {
                IsLoading = false;
                await ActivityLogger.WriteErrorAsync(LogPriority.High, Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }
        /// <summary>
        /// Moves the same ExtItem objects into a new collection and assigns it. The setter raises a
        /// change for LocationBinItems, so bound views read every row again, including changed
        /// Quantity values. Clearing the old collection first does no harm, because the new one
        /// already holds the references.
        /// </summary>
        private async Task BindLocationBinItems()
        {
            ObservableCollection<ExtItem> _Items = new ObservableCollection<ExtItem>();
            foreach (ExtItem _item in LocationBinItems)
            {
                _Items.Add(_item);
            }
            LocationBinItems.Clear();
            LocationBinItems = _Items;
        }
        /// <summary>
        /// Saves the count for the bin. Serial items update their stored location and lost flag,
        /// and each one still marked lost adds an adjustment of 1. Non-serialized items overwrite
        /// their stored bin quantities and add one adjustment for the difference.
        /// </summary>
        private async Task DoneButtonCommand()
        {
            try
            {
                foreach(ExtItem _Item in LocationBinItems)
                {
                    if(_Item.Serialize==true)
                    {
                        foreach(SerialItem sItem in _Item.SerialItems)
                        {
                            SerialItem _SerialItem = await SerialStore.GetItem(sItem.SerialNumber);
                            // A serial the store does not know, one with IxSerialItem not above 0,
                            // is skipped. Nothing is written for it, including serials added in
                            // this count.
                            if (_SerialItem.IxSerialItem > 0)
                            {
                                _SerialItem.IxLocationBin = sItem.IxLocationBin;
                                _SerialItem.LostInventory = sItem.LostInventory;
                                await SerialStore.Update(_SerialItem);
                                if (sItem.LostInventory == true)
                                {
                                    ItemAdjustment _itemAdjustment = new ItemAdjustment {
                                        IxItem = _Item.IxItem,
                                        IxAdjustmentStatus = 1,
                                        IxAdjustmentReason = 1,
                                        IxLocationBin = SelectedLocationBin.IxLocationBin
                                    };
                                    _itemAdjustment.Qty = 1;
                                    await ItemAdjustmentStore.Insert(_itemAdjustment);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Items with no bin rows get no update and no adjustment.
                        if(_Item.LocationBinItems.Count>0)
                        {
                            // When several bin rows exist, the first takes the whole count and the
                            // rest 0, and the adjustment sums each row's difference.
                            int AjustmentQuantity = 0;
                            // The whole counted quantity goes to the first row and none to the
                            // others. For example, with a count of 7 and stored rows of 10 and 4,
                            // the adjustment is (7 - 10) + (0 - 4) = -7, and the rows become 7 and
                            // 0.
                            int UnassignedQuantity = _Item.Quantity;
                            foreach (LocationBinItem _binItem in _Item.LocationBinItems)
                            {
                                if (_binItem.IxLocationBinItem > 0)
                                {
                                    LocationBinItem _item = await LocationBinItemStore.Get(_binItem.IxLocationBinItem);
                                    // If the stored row cannot be found again it contributes
                                    // nothing, and the count stays unassigned for the next row.
                                    if (_item.IxLocationBinItem > 0)
                                    {
                                        // The difference between the counted and stored quantity.
                                        // For example, counted 7 against a stored 10 gives -3. The
                                        // stored value is then overwritten with the count, or with 0
                                        // in a row after the first.
                                        AjustmentQuantity += UnassignedQuantity - _item.BinQty;
                                        _item.BinQty = UnassignedQuantity;
                                        UnassignedQuantity = 0;
                                        await LocationBinItemStore.Update(_item);
                                    }
                                }
                                else
                                {
                                    LocationBinItem _item = new LocationBinItem
                                    {
                                        IxLocation = _binItem.IxLocation,
                                        IxLocationBin = _binItem.IxLocationBin,
                                        IxItem = _binItem.IxItem,
                                        BinQty = UnassignedQuantity
                                    };
                                    await LocationBinItemStore.Insert(_item);
                                    // A new bin row has no stored quantity, so what it takes of the
                                    // count is all adjustment.
                                    AjustmentQuantity += UnassignedQuantity;
                                    UnassignedQuantity = 0;
                                }
                            }
                            // Inserted once per item that has bin rows, even when the difference
                            // comes to 0.
                            ItemAdjustment _itemAdjustment = new ItemAdjustment
                            {
                                IxItem = _Item.IxItem,
                                IxAdjustmentStatus = 1,
                                IxAdjustmentReason = 1,
                                IxLocationBin = SelectedLocationBin.IxLocationBin,
                                Qty = AjustmentQuantity
                            };
                            await ItemAdjustmentStore.Insert(_itemAdjustment);
                        }
                    }
                }
                CountQuantity = 0;
                LocationBinItems.Clear();
                LocationBinItemDescription = "";
                // State is cleared before returning to the location page this view model backs (a
                // new page would make a view model that takes the scans) so the next bin starts empty.
                await _pageService.PopToPageType(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.First(p => p is CycleCountLocationView));
                // Resets the buttons for the next bin after returning to the location page.
                NotSelectedState();
            }
            catch (Exception ex)
            {
                IsLoading = false;
                await ActivityLogger.WriteErrorAsync(LogPriority.High, Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }
        #endregion
        #region "Data Save Procedures"
        /// <summary>
        /// Loads every bin in App.IxWarehouse. Assigning WarehouseBins raises the change that
        /// prefills the location fields.
        /// </summary>
        private async Task LoadWarehouseBins()
        {
            List<ExtLocationBin> _location = await LocationBinStore.GetLocationBins(App.IxWarehouse);
            WarehouseBins = new ObservableCollection<ExtLocationBin>(_location);
        }
        #endregion

        #region "Helper & Visual State Method"
        /// <summary>
        /// Layout for a selected non-serialized row: the quantity button is shown and the scan
        /// button is hidden.
        /// </summary>
        public void SelectedState()
        {
            IsQuantityButtonVisible = true;
            IsScanButtonVisible = false;
        }
        /// <summary>
        /// Layout with no countable selection. A phone shows the scan button. Other devices always
        /// show the quantity button instead, so on them this matches SelectedState.
        /// </summary>
        public void NotSelectedState()
        {
            if (App.IsPhone == true)
            {
                IsQuantityButtonVisible = false;
                IsScanButtonVisible = true;
            }
            else
            {
                IsQuantityButtonVisible = true;
                IsScanButtonVisible = false;
            }
        }
        #endregion


    }
}
