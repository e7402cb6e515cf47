/*
 * Runs a manual stock move between warehouse bins: a from-bin is given as aisle, shelf and bin,
 * its TransferModel rows are loaded, each row gets a transfer quantity by entry or by
 * serial-number scans, and once a to-bin is given the quantities are written through the stores.
 * The same view model is handed to every page it pushes, so the from-bin, rows and selection set
 * on earlier pages are what the to-bin step submits. Scans come either from the BarcodeScanner
 * base through ZebraPropertyChanged, routed by the current page name, or from a ScanPage wired in
 * ShowScanCommand. A successful submit clears the state and returns to the transfer menu.
 */
using MobileInventory.Classes;
using MobileInventory.Models;
using MobileInventory.Views;
using Plugin.SimpleAudioPlayer;
using zendelor.entity.core.models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace MobileInventory.ViewModels
{
    /// <summary>
    /// Members used here but not declared, such as ScannedAisle, ScannedShelf, ScannedBin,
    /// ScannedItem, ScannedSerialNumber, IsPhoneDevice and the ZebraPropertyChanged event, come
    /// from BarcodeScanner.
    /// </summary>
    public class TransferManualModelView : BarcodeScanner
    {
        public string PageTitle { get => "Transfer"; }
        private readonly IPageService _pageService;
        public ICommand OnShowTransferFromViewButtonCommand { get; private set; }
        public ICommand OnTransferManualFromLocationBinNextCommand { get; private set; }
        public ICommand OnShowLocationViewButtonCommand { get; private set; }
        public ICommand OnCompleteSerialButtonCommand { get; protected set; }
        public event EventHandler<int> QuantitySaved;
        public ICommand OnSelectLocationBinItemCommand { get; private set; }
        public ICommand OnGetLocationItemsButtonCommand { get; private set; }
        public ICommand OnAddToTransferQuantityItemButtonCommand { get; private set; }
        public ICommand OnCancelButtonCommand { get; private set; }
        public ICommand OnShowToTransferLocationButtonCommand { get; private set; }
        public ICommand OnTransferManualToLocationBinNextCommand { get; private set; }
        public ICommand OnShowTransferQuantityButtonCommand { get; private set; }
        public ICommand OnSelectAllLocationBinItemsCommand { get; private set; }
        public ICommand OnShowScanButtonCommand { get; private set; }
        public ICommand OnTransferManualBackCommand { get; set; }
        public ICommand OnRefreshListCommand { get; set; }
        /// <summary>
        /// The row being edited. A list tap, a UPC scan or a serial scan sets it; the quantity and
        /// serial pages write its TransferQty, and a quantity entry clears it again.
        /// </summary>
        private TransferModel _selectedLocationBinItem;
        public TransferModel SelectedLocationBinItem
        {
            get
            {
                return _selectedLocationBinItem;
            }
            set
            {
                _selectedLocationBinItem = value;
                OnPropertyChanged("SelectedLocationBinItem");
            }
        }
        /// <summary>
        /// The three parts of the from-bin address. Together with SelectedFromWhse.IxLocation they
        /// are the lookup key passed to LocationBinStore.GetLocationBinBy, and after a successful
        /// lookup they are overwritten with the stored values.
        /// </summary>
        private string _LocationFromAisle;
        public string LocationFromAisle
        {
            get
            {
                return _LocationFromAisle;
            }
            set
            {
                _LocationFromAisle = value;
                OnPropertyChanged("LocationFromAisle");
            }
        }
        private string _LocationFromShelf;
        public string LocationFromShelf
        {
            get
            {
                return _LocationFromShelf;
            }
            set
            {
                _LocationFromShelf = value;
                OnPropertyChanged("LocationFromShelf");
            }
        }
        private string _LocationFromBin;
        public string LocationFromBin
        {
            get
            {
                return _LocationFromBin;
            }
            set
            {
                _LocationFromBin = value;
                OnPropertyChanged("LocationFromBin");
            }
        }
        /// <summary>
        /// The resolved source bin. Its IxLocationBin selects the rows loaded into TransferModels
        /// and the LocationBinItem records that the submit reduces.
        /// </summary>
        private LocationBin _SelectedFromLocationBin;
        public LocationBin SelectedFromLocationBin
        {
            get
            {
                return _SelectedFromLocationBin;
            }
            set
            {
                _SelectedFromLocationBin = value;
                OnPropertyChanged("SelectedFromLocationBin");
            }
        }
        /// <summary>
        /// The resolved destination bin; its IxLocationBin is written into moved serial items and
        /// into new or increased LocationBinItem records.
        /// </summary>
        private LocationBin _SelectedToLocationBin;
        public LocationBin SelectedToLocationBin
        {
            get
            {
                return _SelectedToLocationBin;
            }
            set
            {
                _SelectedToLocationBin = value;
                OnPropertyChanged("SelectedToLocationBin");
            }
        }
        /// <summary>
        /// Text of the selected serialized row's ActualQty, set just before the serial scan page is
        /// pushed so that page can show how many units the bin holds.
        /// </summary>
        private string _SerialDisplayAtLocation;
        public string SerialDisplayAtLocation
        {
            get
            {
                return _SerialDisplayAtLocation;
            }
            set
            {
                _SerialDisplayAtLocation = value;
                OnPropertyChanged("SerialDisplayAtLocation");
            }
        }
        /// <summary>
        /// Defaults to the Warehouses entry whose IxLocation equals App.IxWarehouse, or null when
        /// none matches; from-bin lookups use its IxLocation.
        /// </summary>
        private Location _selectedFromWhse;
        public Location SelectedFromWhse
        {
            get
            {
                return _selectedFromWhse;
            }
            set
            {
                _selectedFromWhse = value;
                OnPropertyChanged("SelectedFromWhse");
            }
        }
        /// <summary>
        /// Gets the same default as SelectedFromWhse; to-bin lookups use its IxLocation, and it
        /// becomes IxLocation of any LocationBinItem inserted at the to-bin.
        /// </summary>
        private Location _selectedToWhse;
        public Location SelectedToWhse
        {
            get
            {
                return _selectedToWhse;
            }
            set
            {
                _selectedToWhse = value;
                OnPropertyChanged("SelectedToWhse");
            }
        }

        /// <summary>
        /// Bins of App.IxWarehouse, loaded in the constructor. Setting this list makes the change
        /// handler prefill the from address from App.IxLocationBin.
        /// </summary>
        public ObservableCollection<ExtLocationBin> _WarehouseBins;
        public ObservableCollection<ExtLocationBin> WarehouseBins
        {
            get
            {
                return _WarehouseBins;
            }
            set
            {
                _WarehouseBins = value;
                OnPropertyChanged("WarehouseBins");
            }
        }

        /// <summary>
        /// Description shown for the tapped row; ListItemNotSelectedState resets it to an empty
        /// string.
        /// </summary>
        private string _SelectedLocationBinItemDescription;
        public string SelectedLocationBinItemDescription
        {
            get
            {
                return _SelectedLocationBinItemDescription;
            }
            set
            {
                _SelectedLocationBinItemDescription = value;
                OnPropertyChanged("SelectedLocationBinItemDescription");
            }
        }

        /// <summary>
        /// Shown opposite to IsSelectScanVisible: ListItemSelectedState shows this one, and
        /// ListItemNotSelectedState shows it only on tablets.
        /// </summary>
        private bool _IsTransferSelectedVisible;
        public bool IsTransferSelectedVisible
        {
            get
            {
                return _IsTransferSelectedVisible;
            }
            set
            {
                _IsTransferSelectedVisible = value;
                OnPropertyChanged("IsTransferSelectedVisible");
            }
        }

        /// <summary>
        /// True until select-all is used; RefreshListCommand shows it again after reloading the
        /// rows.
        /// </summary>
        private bool _IsSelectAllVisible;
        public bool IsSelectAllVisible
        {
            get
            {
                return _IsSelectAllVisible;
            }
            set
            {
                _IsSelectAllVisible = value;
                OnPropertyChanged("IsSelectAllVisible");
            }
        }

        private bool _IsSelectScanVisible;
        public bool IsSelectScanVisible
        {
            get
            {
                return _IsSelectScanVisible;
            }
            set
            {
                _IsSelectScanVisible = value;
                OnPropertyChanged("IsSelectScanVisible");
            }
        }

        private bool _IsBlankButtonVisible;
        public bool IsBlankButtonVisible
        {
            get
            {
                return _IsBlankButtonVisible;
            }
            set
            {
                _IsBlankButtonVisible = value;
                OnPropertyChanged("IsBlankButtonVisible");
            }
        }

        /// <summary>
        /// Turned on once any row has been given a quantity, serials or select-all;
        /// RefreshListCommand turns it off.
        /// </summary>
        private bool _IsOkVisible;
        public bool IsOkVisible
        {
            get
            {
                return _IsOkVisible;
            }
            set
            {
                _IsOkVisible = value;
                OnPropertyChanged("IsOkVisible");
            }
        }

        /// <summary>
        /// The three parts of the to-bin address, looked up with SelectedToWhse.IxLocation and
        /// overwritten with the stored values when found.
        /// </summary>
        private string _LocationToAisle;
        public string LocationToAisle
        {
            get
            {
                return _LocationToAisle;
            }
            set
            {
                _LocationToAisle = value;
                OnPropertyChanged("LocationToAisle");
            }
        }
        private string _LocationToShelf;
        public string LocationToShelf
        {
            get
            {
                return _LocationToShelf;
            }
            set
            {
                _LocationToShelf = value;
                OnPropertyChanged("LocationToShelf");
            }
        }
        private string _LocationToBin;
        public string LocationToBin
        {
            get
            {
                return _LocationToBin;
            }
            set
            {
                _LocationToBin = value;
                OnPropertyChanged("LocationToBin");
            }
        }

        /// <summary>
        /// Number of serial numbers on the selected row after the last accepted serial scan.
        /// CompleteSerialButtonCommand copies it into TransferQty; RefreshListCommand resets it to
        /// zero.
        /// </summary>
        private int _SerialScannedCount;
        public int SerialScannedCount
        {
            get
            {
                return _SerialScannedCount;
            }
            set
            {
                _SerialScannedCount = value;
                OnPropertyChanged("SerialScannedCount");
            }
        }

        /// <summary>
        /// Setting this list makes the change handler pick the default from and to warehouses.
        /// </summary>
        public ObservableCollection<Location> _Warehouses;
        public ObservableCollection<Location> Warehouses
        {
            get
            {
                return _Warehouses;
            }
            set
            {
                _Warehouses = value;

                OnPropertyChanged("Warehouses");
            }
        }
        /// <summary>
        /// Rows of the from-bin. After rows are edited the list is replaced by a new collection
        /// holding the same row objects, so bindings on TransferModels receive a fresh reference
        /// and read the changed quantities.
        /// </summary>
        public ObservableCollection<TransferModel> _TransferModels;
        public ObservableCollection<TransferModel> TransferModels
        {
            get
            {
                return _TransferModels;
            }
            set
            {
                _TransferModels = value;
                OnPropertyChanged("TransferModels");
            }
        }
        /// <summary>
        /// Source name handed to WriteErrorAsync when an exception is logged.
        /// </summary>
        string Logger = "MobileInventory.ViewModels.TransferManualModelView";
        /// <summary>
        /// Commands are created first, then both change handlers are subscribed, and only then are
        /// bins and warehouses loaded, so the loads' change notifications reach the handlers and
        /// apply the default warehouses and from address.
        /// </summary>
        public TransferManualModelView(IPageService pageService)
        {
            _pageService = pageService;

            IsPhoneDevice = App.IsPhone;

            TransferModels = new ObservableCollection<TransferModel>();

            OnCancelButtonCommand = new Command(async () => await CancelButtonCommand());
            OnCompleteSerialButtonCommand = new Command(async () => await CompleteSerialButtonCommand());
            OnTransferManualFromLocationBinNextCommand = new Command(async () => await TransferManualFromLocationBinNextCommand());
            OnShowTransferFromViewButtonCommand = new Command(async () => await ShowTransferFromViewButtonCommand());
            OnShowLocationViewButtonCommand = new Command(async () => await ShowLocationViewButtonCommand());
            // The tapped list row arrives as the command parameter.
            OnSelectLocationBinItemCommand = new Command<TransferModel>((TransferModel vm) => SelectLocationBinItem(vm));
            OnGetLocationItemsButtonCommand = new Command(async () => await GetLocationItemsCommand());
            // The quantity typed on the quantity page arrives as the int parameter.
            OnAddToTransferQuantityItemButtonCommand = new Command<int>(async (int Qty) => await AddToTransferQuantityItemButtonCommand(Qty));
            OnShowToTransferLocationButtonCommand = new Command(async () => await ShowToTransferLocationButtonCommand());
            OnTransferManualToLocationBinNextCommand = new Command(async () => await TransferManualToLocationBinNextCommand());
            OnRefreshListCommand = new Command(async () => await RefreshListCommand());
            OnSelectAllLocationBinItemsCommand = new Command(async () => await SelectAllLocationBinItemsCommand());
            OnShowTransferQuantityButtonCommand = new Command(async () => await ShowTransferQuantityButtonCommand());
            // The parameter names the page that asked for a scan; ShowScanCommand matches it
            // against view names to decide which scan events to handle.
            OnShowScanButtonCommand = new Command<string>(async (string sender) => await ShowScanCommand(sender));
            OnTransferManualBackCommand = new Command(async () => await TransferManualBackCommand());

            PropertyChanged += TransferManualModelView_PropertyChanged;
            ZebraPropertyChanged += TransferManualModelView_ZebraPropertyChanged;
            // Wait blocks the constructor until the bins are loaded, so WarehouseBins is set when
            // the constructor returns; the prefill itself is queued to the main thread by the
            // handler.
            Task.Run(async () => await LoadWarehouseBins()).Wait();

            // Warehouses are loaded after the bins, with the same blocking wait; their setter
            // triggers the default warehouse selection.
            Task.Run(async () =>
            {
                var whs = await LocationStore.Get();
                Warehouses = new ObservableCollection<Location>(whs);
                return Warehouses;
            }).Wait();
            // The list starts with select-all offered and with the buttons in the nothing-selected
            // layout for the device type.
            IsSelectAllVisible = true;
            ListItemNotSelectedState();

        }

        /// <summary>
        /// Acts only on ZebraScanEventArgs and routes by property name: an item scan goes to UPC
        /// handling; a bin scan fills the from address on the from-bin page or the to address on
        /// the to-bin page, and is ignored on other pages; a serial scan is accepted only on the
        /// bin items page and plays the error sound elsewhere.
        /// </summary>
        private void TransferManualModelView_ZebraPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.GetType().Name.Equals("ZebraScanEventArgs"))
            {
                // The page name is read when the scan arrives, before the queued main-thread work
                // runs.
                var _currentPage = _pageService.GetCurrentPageName();

                // The work is queued to the main thread because it sets bound properties and
                // navigates.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (e.PropertyName.Equals("ScannedItem")) await UPCScannedEvent();
                    else if (e.PropertyName.Equals("ScannedBin"))
                    { 
                        if (_currentPage.Equals(nameof(TransferManualFromLocationBinView)))
                        {
                            LocationFromAisle = ScannedAisle; LocationFromShelf = ScannedShelf; LocationFromBin = ScannedBin;
                            await LocationFromScannedEvent();
                        }
                        else if (_currentPage.Equals(nameof(TransferManualToLocationBinView)))
                        {
                            LocationToAisle = ScannedAisle; LocationToShelf = ScannedShelf; LocationToBin = ScannedBin;
                            await LocationToScannedEvent();
                        }
                    }
                    else if (e.PropertyName.Equals("ScannedSerialNumber"))
                    {
                        if (_currentPage.Equals(nameof(TransferManualLocationBinItemsView)))
                        {
                            await SerialScannedEvent();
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
        /// Skips ZebraScanEventArgs so scanner events are handled only by the Zebra handler. Other
        /// property names fall through with nothing done, including the changes this handler itself
        /// causes.
        /// </summary>
        private async void TransferManualModelView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!e.GetType().Name.Equals("ZebraScanEventArgs"))
            {
                // Both warehouse pickers get the warehouse matching App.IxWarehouse; with no match
                // they become null.
                if (e.PropertyName.Equals("Warehouses"))
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        var selected = Warehouses.Where(wh => wh.IxLocation.Equals(App.IxWarehouse)).FirstOrDefault();
                        this.SelectedFromWhse = selected;
                        this.SelectedToWhse = selected;
                    });
                }
                else if (e.PropertyName.Equals("WarehouseBins"))
                {
                    // The from address is prefilled only when App.IxLocationBin is above zero and
                    // a bin with that key is in WarehouseBins.
                    if (App.IxLocationBin > 0)
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            var selected = WarehouseBins.Where(wh => wh.IxLocationBin.Equals(App.IxLocationBin)).FirstOrDefault();
                            if (selected != null)
                            {
                                LocationFromAisle = selected.Aisle;
                                LocationFromShelf = selected.Shelf;
                                // The bin part is written to the backing field, so no
                                // LocationFromBin change is raised here, unlike for aisle and
                                // shelf.
                                _LocationFromBin = selected.Bin;
                            }
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Marks every row for a full move: TransferQty becomes ActualQty, so a row holding 5 gets
        /// 5. For serialized items every serial in Item.SerialItems is appended to SerialNumbers;
        /// the list is not cleared first, and the button is hidden afterwards until
        /// RefreshListCommand reloads the rows.
        /// </summary>
        public async Task SelectAllLocationBinItemsCommand()
        {
            try
            {
                foreach (TransferModel ti in TransferModels)
                {
                    ti.TransferQty = ti.ActualQty;

                    if (ti.Item.Serialize)
                    {
                        foreach (var s in ti.Item.SerialItems)
                        {
                            ti.SerialNumbers.Add(s.SerialNumber);
                        }
                    }
                }

                // Rebuilding the collection and raising the change pushes the new quantities to
                // the list.
                TransferModels = new ObservableCollection<TransferModel>(TransferModels);
                OnPropertyChanged(nameof(TransferModels));
                IsSelectAllVisible = false;
                IsOkVisible = true;
            }
            catch (Exception ex)
            {
                await _pageService.WriteErrorAsync("High", Logger, "SelectAllLocationItemsCommand", ex.Message);
            }
        }

        /// <summary>
        /// Bins are taken for App.IxWarehouse, not for the selected warehouse.
        /// </summary>
        private async Task LoadWarehouseBins()
        {
            var bins = await LocationBinStore.GetLocationBins(App.IxWarehouse);
            WarehouseBins = new ObservableCollection<ExtLocationBin>(bins);
        }

        /// <summary>
        /// Reloads the warehouse list. The current list is cleared first and replaced only when the
        /// store returns entries, so an empty result leaves the cleared list; the raised change
        /// reapplies the default warehouse selection.
        /// </summary>
        public async Task OnGetWarehousesRequest()
        {
            try
            {
                var whs = await LocationStore.Get();
                Warehouses.Clear();
                if (whs.Count > 0)
                {
                    Warehouses = new ObservableCollection<Location>(whs);
                }
                OnPropertyChanged(nameof(Warehouses));
            }
            catch (Exception ex)
            {
                await _pageService.WriteErrorAsync("High", Logger, nameof(OnGetWarehousesRequest), ex.Message);
            }
        }

        /// <summary>
        /// Pushes the from-bin page bound to this same instance, so its entries land in this view
        /// model's address fields.
        /// </summary>
        public async Task ShowTransferFromViewButtonCommand()
        {

            await _pageService.PushAsync(new TransferManualFromLocationBinView(this));
        }

        /// <summary>
        /// Next on the from-bin page. The code treats a returned IxLocationBin above zero as a
        /// found bin; otherwise the error sound plays and the page stays. The items page is pushed
        /// before its rows are fetched, so it opens and then fills.
        /// </summary>
        private async Task TransferManualFromLocationBinNextCommand()
        {

            var selectedBin = await LocationBinStore.GetLocationBinBy(LocationFromAisle, LocationFromShelf, LocationFromBin, SelectedFromWhse.IxLocation);
            if (selectedBin.IxLocationBin > 0)
            {
                SelectedFromLocationBin = selectedBin;
                OnPropertyChanged(nameof(SelectedFromLocationBin));

                await _pageService.PushAsync(new TransferManualLocationBinItemsView(this));

                var itemList = await TransferModelStore.GetBy(SelectedFromLocationBin.IxLocationBin);
                TransferModels = new ObservableCollection<TransferModel>(itemList);
                OnPropertyChanged(nameof(TransferModels));
            }
            else
            {
                App.PlayAlpha(new List<string>() { "error" });
            }
        }
        /// <summary>
        /// Next on the to-bin page. A found bin becomes SelectedToLocationBin and the transfer is
        /// submitted at once, with no further confirmation step.
        /// </summary>
        private async Task TransferManualToLocationBinNextCommand()
        {
            //VALIDATE TO BIN
            var ToSelectedBin = await LocationBinStore.GetLocationBinBy(LocationToAisle, LocationToShelf, LocationToBin, SelectedToWhse.IxLocation);
            if (ToSelectedBin.IxLocationBin > 0)
            {
                SelectedToLocationBin = ToSelectedBin;
                OnPropertyChanged(nameof(SelectedToLocationBin));

                //UPDATE THE LOCATIONBINITEM
                await SubmitLocationTransferRequest();
            }
            else
            {
                App.PlayAlpha(new List<string>() { "error" });
            }
        }

        /// <summary>
        /// OK on the serial page. It needs SelectedLocationBinItem set and a row in TransferModels
        /// with the same IxItem, since First throws when none matches. Rows are matched by IxItem,
        /// so with several rows for one item the first one is updated.
        /// </summary>
        private async Task CompleteSerialButtonCommand()
        {
            SelectedLocationBinItem.TransferQty = SerialScannedCount;

            var selected = TransferModels.First(i => i.Item.IxItem.Equals(SelectedLocationBinItem.Item.IxItem));
            if (selected != null)
            {
                selected.TransferQty = SerialScannedCount;
            }

            IsOkVisible = true;
            TransferModels = new ObservableCollection<TransferModel>(TransferModels);
            OnPropertyChanged(nameof(TransferModels));
            // Closes the serial page once the count is stored.
            await _pageService.PopAsync();
        }

        private async Task ShowLocationViewButtonCommand()
        {
        }
        /// <summary>
        /// Pushes the to-bin page bound to this instance.
        /// </summary>
        private async Task ShowToTransferLocationButtonCommand()
        {
            await _pageService.PushAsync(new TransferManualToLocationBinView(this));
        }

        private async Task CancelButtonCommand()
        {
            await _pageService.PopAsync();
        }

        private async Task TransferManualBackCommand()
        {
            await _pageService.PopAsync();
        }


        /// <summary>
        /// The body is queued to the main thread and not awaited, so the returned task finishes
        /// before the quantity is applied. A quantity of zero or less changes nothing but re-raises
        /// TransferModels and leaves the quantity page open.
        /// </summary>
        private async Task AddToTransferQuantityItemButtonCommand(int Qty)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (Qty > 0)
                {
                    await _pageService.PopAsync();
                    // Pallet rows take a quantity of one whatever was typed: 12 on a row with
                    // PalletId 7 stores 1, while 12 on a row with PalletId 0 stores 12.
                    SelectedLocationBinItem.TransferQty = SelectedLocationBinItem.PalletId > 0 ? 1 : Qty;
                    var selected = TransferModels.First(i => i.Item.IxItem.Equals(SelectedLocationBinItem.Item.IxItem));
                    if (selected != null)
                    {
                        selected.TransferQty = SelectedLocationBinItem.PalletId > 0 ? 1 : Qty;
                    }
                    // After the entry the selection is cleared and the layout returns to showing
                    // the scan button.
                    IsTransferSelectedVisible = false;
                    IsSelectScanVisible = true;
                    IsOkVisible = true;
                    SelectedLocationBinItem = null;
                    TransferModels = new ObservableCollection<TransferModel>(TransferModels);
                }
                OnPropertyChanged(nameof(TransferModels));
            });
        }
        /// <summary>
        /// Creates a fresh ScanViewModel and ScanPage on each call, attaches the handlers for the
        /// requesting page, then pushes the scanner. A page name not listed gets no handlers, yet
        /// the scanner is still pushed.
        /// </summary>
        private async Task ShowScanCommand(string sender)
        {
            var vm = new ScanViewModel(_pageService);
            var p = new Views.ScanPage(vm);
            switch (sender)
            {
                case nameof(TransferManualFromLocationBinView):
                    // The scanner is popped first, then the text is split on '-' into aisle, shelf
                    // and bin; for example "A-03-12" gives aisle A, shelf 03, bin 12. Text with
                    // fewer than three parts makes the index access throw.
                    vm.LocationScanRaised += async (object source, ZXingScanEventArgs e) =>
                    {
                        await _pageService.PopAsync();
                        var items = e.Result.Text.Split('-');
                        LocationFromAisle = items[0];
                        LocationFromShelf = items[1];
                        LocationFromBin = items[2];
                        await LocationFromScannedEvent();
                    };
                    break;
                case nameof(TransferManualToLocationBinView):
                    // Same split as the from-bin case, but the scanner is not popped before the
                    // to-bin lookup and submit run.
                    vm.LocationScanRaised += async (object source, ZXingScanEventArgs e) =>
                    {
                        var items = e.Result.Text.Split('-');
                        LocationToAisle = items[0];
                        LocationToShelf = items[1];
                        LocationToBin = items[2];
                        await LocationToScannedEvent();
                    };
                    break;
                case nameof(TransferManualSerialScanView):
                    vm.SerialScanRaised += async (object source, ZXingScanEventArgs e) =>
                    {
                        // The scanned text is written to the base class's serial backing field,
                        // which SerialScannedEvent then reads through ScannedSerialNumber.
                        _ScannedSerialNumber = e.Result.Text;
                        await SerialScannedEvent();
                    };
                    break;
                case nameof(TransferManualLocationBinItemsView):
                    // The bin items page accepts both kinds of scan: serial numbers add to a row,
                    // and item codes open that row's quantity or serial page.
                    vm.SerialScanRaised += async (object source, ZXingScanEventArgs e) =>
                    {
                        _ScannedSerialNumber = e.Result.Text;
                        await SerialScannedEvent();
                    };
                    vm.ItemScanRaised += async (object source, ZXingScanEventArgs e) =>
                    {
                        _ScannedItem = e.Result.Text;
                        await UPCScannedEvent();
                        // The scanner page, if still on top, is popped after the UPC handling, which
                        // pops it itself before it may push the quantity or serial page.
                        if (_pageService.GetCurrentPageName().Equals(nameof(ScanPage))) await _pageService.PopAsync();
                    };
                    break;
            }
            await _pageService.PushAsync(p);
        }

        /// <summary>
        /// Resolves the scanned from-bin. The address fields take the stored values, the rows are
        /// fetched and the items page is pushed after they load; an unknown bin plays the error
        /// sound.
        /// </summary>
        private async Task LocationFromScannedEvent()
        {
            // The list is cleared first, so the Union at the next load is against an empty list
            // and keeps the fetched rows, minus any duplicates Union's equality finds.
            TransferModels.Clear();
            var selectedBin = await LocationBinStore.GetLocationBinBy(LocationFromAisle, LocationFromShelf, LocationFromBin, SelectedFromWhse.IxLocation);
            if (selectedBin.IxLocationBin > 0)
            {
                LocationFromAisle = selectedBin.Aisle;
                LocationFromBin = selectedBin.Bin;
                LocationFromShelf = selectedBin.Shelf;

                SelectedFromLocationBin = selectedBin;
                //update the underlying binlist
                var itemList = await TransferModelStore.GetBy(SelectedFromLocationBin.IxLocationBin);
                TransferModels = new ObservableCollection<TransferModel>(TransferModels.Union(itemList));
                OnPropertyChanged(nameof(TransferModels));

                await _pageService.PushAsync(new TransferManualLocationBinItemsView(this));
            }
            else
            {
                //error
                App.PlayAlpha(new List<string>() { "error" });
            }
        }
        /// <summary>
        /// Resolves the scanned to-bin, normalises the address fields to the stored values and
        /// submits at once; an unknown bin plays the error sound.
        /// </summary>
        private async Task LocationToScannedEvent()
        {
            //VALIDATE TO BIN
            var selectedBin = await LocationBinStore.GetLocationBinBy(LocationToAisle, LocationToShelf, LocationToBin, SelectedToWhse.IxLocation);
            if (selectedBin.IxLocationBin > 0)
            {
                LocationToAisle = selectedBin.Aisle;
                LocationToBin = selectedBin.Bin;
                LocationToShelf = selectedBin.Shelf;

                SelectedToLocationBin = selectedBin;

                //UPDATE THE LOCATIONBINITEM
                await SubmitLocationTransferRequest();
            }
            else
            {
                //error
                App.PlayAlpha(new List<string>() { "error" });
            }
        }

        /// <summary>
        /// Handles one serial scan. The serial text must parse as a 64-bit number, since
        /// Convert.ToInt64 throws on other text. A serial whose item lookup gives IxItem of zero or
        /// less is dropped with no sound; an item with no row in TransferModels plays the error
        /// sound.
        /// </summary>
        private async Task SerialScannedEvent()
        {
            var scannedItem = await ItemStore.GetItem(Convert.ToInt64(ScannedSerialNumber));
            var currentPage = _pageService.GetCurrentPageName();

            if (scannedItem.IxItem > 0)
            {
                var item = TransferModels.FirstOrDefault(i => i.Item.IxItem.Equals(scannedItem.IxItem));
                if (item != null)
                {
                    SelectedLocationBinItem = TransferModels.FirstOrDefault(i => i.Item.IxItem.Equals(scannedItem.IxItem));
                    // On phones the layout switches to showing the scan button for the next
                    // serial.
                    if (App.IsPhone)
                    {
                        IsTransferSelectedVisible = false;
                        IsSelectScanVisible = true;
                    }

                    // List Find yields the matching value or the default 0, so a result of zero or
                    // below means this serial is not on the row yet. Example: an empty row scanned
                    // with 1001 and then 1002 ends with TransferQty 2 and two serials; scanning
                    // 1001 again plays the error sound and changes nothing.
                    if (SelectedLocationBinItem.SerialNumbers.Find(s => s.Equals(Convert.ToInt64(ScannedSerialNumber))) <= 0)
                    {
                        SelectedLocationBinItem.SerialNumbers.Add(Convert.ToInt64(ScannedSerialNumber));
                        SelectedLocationBinItem.TransferQty = SelectedLocationBinItem.TransferQty + 1;

                        if (currentPage.Equals(nameof(ScanPage))) await _pageService.PopAsync();
                        IsOkVisible = true;
                        // The row stays selected, so OK on the serial page gives it this count.
                        SerialScannedCount = SelectedLocationBinItem.SerialNumbers.Count;
                        TransferModels = new ObservableCollection<TransferModel>(TransferModels);
                    }
                    else
                    {
                        //duplicate
                        App.PlayAlpha(new List<string>() { "error" });
                    }

                }
                else
                {
                    //error
                    App.PlayAlpha(new List<string>() { "error" });
                }
            }
        }

        /// <summary>
        /// Handles an item-code scan. The code is looked up as a UPC; when it resolves to an item
        /// with a row in TransferModels, that row is selected, the scanner is popped if it is on
        /// top, and the quantity or serial page opens. An unknown code or an item not in the bin
        /// plays the error sound.
        /// </summary>
        private async Task UPCScannedEvent()
        {
            // The page name is read before the awaited lookup, so it reflects the page at scan
            // time.
            var _currentPage = _pageService.GetCurrentPageName();

            var itemUPC = await ItemUPCStore.GetByUPC(ScannedItem);

            if (itemUPC.IxItemUpc > 0)
            {
                var selectedItem = TransferModels.Where(i => i.Item.IxItem.Equals(itemUPC.IxItem)).FirstOrDefault();
                if (selectedItem != null)
                {
                    IsOkVisible = true;
                    SelectedLocationBinItem = selectedItem;
                    if (_currentPage.Equals(nameof(ScanPage))) await _pageService.PopAsync();

                    await ShowTransferQuantityButtonCommand();

                }
                else
                {
                    //item not found
                    App.PlayAlpha(new List<string>() { "error" });
                }
            }
            else
            {
                //item not found
                App.PlayAlpha(new List<string>() { "error" });
            }
        }

        /// <summary>
        /// Writes the move for every row with TransferQty above zero and PalletId of zero or less,
        /// so pallet rows are skipped here. Store calls run one at a time, so a failure partway
        /// leaves earlier rows written and is only logged, with the pages left open.
        /// </summary>
        private async Task SubmitLocationTransferRequest()
        {
            bool IsSuccessfull = false;
            try
            {
                foreach (var tranfer in TransferModels)
                {
                    if (tranfer.TransferQty > 0 && tranfer.PalletId <= 0)
                    {
                        // Serialized rows move by re-pointing each listed serial to the to-bin; no
                        // LocationBinItem quantity is changed for them.
                        if (tranfer.Item.Serialize)
                        {
                            //SERIALIZED ITEM TRANSFER
                            foreach (var serRec in tranfer.SerialNumbers)
                            {
                                // The SerialItem sent to the store carries only the serial number
                                // and the new bin.
                                var sItem = new SerialItem() { SerialNumber = serRec, IxLocationBin = SelectedToLocationBin.IxLocationBin };
                                await SerialStore.Update(sItem);
                            }

                            IsSuccessfull = true;

                        }
                        else
                        {
                            //Find existing in from bin
                            var _FromLocationBinItem = await LocationBinItemStore.GetBy(SelectedFromLocationBin.IxLocationBin, tranfer.Item.IxItem);

                            // A non-serialized row is processed only when the from-bin holds a
                            // record for the item; otherwise it is skipped without a sound or a
                            // log entry.
                            if (_FromLocationBinItem.IxLocationBinItem > 0)
                            {
                                // Stock left in the from-bin after the move picks this branch:
                                // BinQty 10 with a transfer of 4 leaves 6, so the from record is
                                // kept at 6.
                                if ((_FromLocationBinItem.BinQty - tranfer.TransferQty) > 0)
                                {
                                    //find existing at TO bin
                                    var toLocationBinItem = await LocationBinItemStore.GetBy(SelectedToLocationBin.IxLocationBin, tranfer.Item.IxItem);
                                    // An existing record for the item at the to-bin is increased;
                                    // otherwise a new record is inserted with the transferred
                                    // quantity.
                                    if (toLocationBinItem.IxLocationBinItem > 0)
                                    {
                                        //transfer sect is per item not per fitten; We can add qty to existing record

                                        toLocationBinItem.BinQty = toLocationBinItem.BinQty + tranfer.TransferQty;
                                        toLocationBinItem = await LocationBinItemStore.Update(toLocationBinItem);
                                        _FromLocationBinItem.BinQty = _FromLocationBinItem.BinQty - tranfer.TransferQty;
                                        _FromLocationBinItem = await LocationBinItemStore.Update(_FromLocationBinItem);
                                        IsSuccessfull = true;
                                    }
                                    else
                                    {
                                        //create new LocationBinItem at To bin
                                        var locationBinItem = new LocationBinItem()
                                        {
                                            IxItem = tranfer.Item.IxItem,
                                            BinQty = tranfer.TransferQty,
                                            IxLocation = SelectedToWhse.IxLocation,
                                            IxLocationBin = SelectedToLocationBin.IxLocationBin
                                        };
                                        // The inserted record holds the whole transferred quantity
                                        // and the to-warehouse key.
                                        locationBinItem = await LocationBinItemStore.Insert(locationBinItem);

                                        _FromLocationBinItem.BinQty = _FromLocationBinItem.BinQty - tranfer.TransferQty;
                                        _FromLocationBinItem = await LocationBinItemStore.Update(_FromLocationBinItem);
                                        IsSuccessfull = true;
                                    }
                                }
                                else
                                {
                                    //there is probably an exitsing item in TO bin
                                    var toLocationBinItem = await LocationBinItemStore.GetBy(SelectedToLocationBin.IxLocationBin, tranfer.Item.IxItem);
                                    // The from-bin is emptied here, for example BinQty 10 with a
                                    // transfer of 10; the to-bin is increased or created as in the
                                    // other branch.
                                    if (toLocationBinItem.IxLocationBinItem > 0)
                                    {
                                        toLocationBinItem.BinQty = toLocationBinItem.BinQty + tranfer.TransferQty;
                                        toLocationBinItem = await LocationBinItemStore.Update(toLocationBinItem);
                                        _FromLocationBinItem.BinQty = _FromLocationBinItem.BinQty - tranfer.TransferQty;
                                        _FromLocationBinItem = await LocationBinItemStore.Update(_FromLocationBinItem);
                                        IsSuccessfull = true;
                                    }
                                    else
                                    {
                                        //create new LocationBinItem at To bin
                                        var locationBinItem = new LocationBinItem()
                                        {
                                            IxItem = tranfer.Item.IxItem,
                                            BinQty = tranfer.TransferQty,
                                            IxLocation = SelectedToWhse.IxLocation,
                                            IxLocationBin = SelectedToLocationBin.IxLocationBin
                                        };
                                        locationBinItem = await LocationBinItemStore.Insert(locationBinItem);

                                        _FromLocationBinItem.BinQty = _FromLocationBinItem.BinQty - tranfer.TransferQty;
                                        _FromLocationBinItem = await LocationBinItemStore.Update(_FromLocationBinItem);

                                        IsSuccessfull = true;
                                    }

                                    // remove the entry in frombin
                                    await LocationBinItemStore.Delete(_FromLocationBinItem.IxLocationBinItem);
                                    // The from record is updated and then deleted, so the bin no
                                    // longer lists the item.
                                    IsSuccessfull = true;
                                }
                            }
                        }
                    }
                }

                // Navigation happens only when at least one row was processed; with none the
                // current page stays and nothing is reported.
                if (IsSuccessfull)
                {
                    // State is cleared before leaving, so a later use of this instance starts
                    // without bins, warehouses or selection.
                    await Dispose();
                    await _pageService.PopToPageType(new TransferMenuView());
                }
            }
            catch (Exception ex)
            {
                await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName("SubmitLocationTransferRequest"), ex.Message);
            }
        }

        private async Task GetLocationItemsCommand()
        {
        }

        /// <summary>
        /// Opens the serial scan page for a serialized selected row, with its ActualQty shown, or
        /// the quantity page for any other row; with nothing selected it does nothing.
        /// </summary>
        private async Task ShowTransferQuantityButtonCommand()
        {
            if (SelectedLocationBinItem != null)
            {
                if (SelectedLocationBinItem.Item.Serialize)
                {
                    SerialDisplayAtLocation = SelectedLocationBinItem.ActualQty.ToString();

                    var p = new TransferManualSerialScanView(this);
                    await _pageService.PushAsync(p);

                }
                else
                {
                    var p = new TransferManualQuantityView(this);
                    await _pageService.PushAsync(p);

                }
            }
        }

        /// <summary>
        /// Runs as async void from the list command; a null tap is ignored. The selection and
        /// button layout are set before the item lookup, so they hold even when the lookup fails
        /// and the error is logged.
        /// </summary>
        private async void SelectLocationBinItem(TransferModel vm)
        {

            if (vm == null) { return; };
            SelectedLocationBinItem = vm;

            ListItemSelectedState();

            try
            {
                // The lookup only confirms the item has a number; the description shown is read
                // from the row's own Item, not from the fetched one.
                Item selectedItem = await ItemStore.GetItem(vm.ItemNumber);
                if (!string.IsNullOrEmpty(selectedItem.ItemNumber))
                {
                    SelectedLocationBinItemDescription = SelectedLocationBinItem.Item.Description;
                }
            }
            catch (Exception ex)
            {
                await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName("SelectLocationBinItem"), ex.Message);
            }
        }

        /// <summary>
        /// Reloads the rows of SelectedFromLocationBin, which must already be set, and resets the
        /// scan count, the OK and select-all buttons and the selection layout, dropping any
        /// quantities or serials not yet submitted.
        /// </summary>
        private async Task RefreshListCommand()
        {
            TransferModels.Clear();
            var itemList = await TransferModelStore.GetBy(SelectedFromLocationBin.IxLocationBin);
            TransferModels = new ObservableCollection<TransferModel>(TransferModels.Union(itemList));
            OnPropertyChanged(nameof(TransferModels));
            SerialScannedCount = 0;
            OnPropertyChanged("SerialScannedCount");
            IsOkVisible = false;
            IsSelectAllVisible = true;
            OnPropertyChanged(nameof(IsOkVisible));
            ListItemNotSelectedState();
        }

        /// <summary>
        /// Phones show the scan button and tablets the transfer-selected button. The change is
        /// queued to the main thread because the constructor also calls this.
        /// </summary>
        public void ListItemNotSelectedState()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                SelectedLocationBinItemDescription = "";
                if (App.IsPhone)
                {
                    IsTransferSelectedVisible = false;
                    IsSelectScanVisible = true;
                }
                else
                {
                    IsSelectScanVisible = false;
                    IsTransferSelectedVisible = true;
                }
            });
        }

        /// <summary>
        /// Shows the transfer-selected button in place of the scan button; it runs on the caller's
        /// thread.
        /// </summary>
        public void ListItemSelectedState()
        {
            IsSelectScanVisible = false;
            IsTransferSelectedVisible = true;
        }

        /// <summary>
        /// Clears the transfer state after a submit. The PropertyChanged handler is detached first,
        /// so the nulls set below and later list changes no longer apply default warehouses or a
        /// from address. The six address fields are cleared through their backing fields, so no
        /// change is raised for them, while the other properties raise changes through their
        /// setters.
        /// </summary>
        private async Task Dispose()
        {
            try
            {
                PropertyChanged -= TransferManualModelView_PropertyChanged;
                _LocationFromAisle = "";
                _LocationFromShelf = "";
                _LocationFromBin = "";

                _LocationToAisle = "";
                _LocationToShelf = "";
                _LocationToBin = "";
                SelectedFromLocationBin = null;
                SelectedFromWhse = null;
                SelectedLocationBinItem = null;
                SelectedLocationBinItemDescription = null;
                SelectedToLocationBin = null;
                SelectedToWhse = null;
            }
            catch (Exception ex)
            {
                await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName("Dispose"), ex.Message);
            }
        }
    }
}
