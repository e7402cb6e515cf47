/*
 * Looks up a warehouse location bin by aisle, shelf and bin, then lists the items stored in it.
 * The constructor wires the commands and event handlers, then blocks until the bins of
 * App.IxWarehouse are loaded. Assigning WarehouseBins raises a change that clears IsLoading and
 * may pre-fill the location fields from App.IxLocationBin. A bin reaches LocationNextButtonCommand
 * from a Zebra scan event, from the camera scan page or from the Next command. On a hit it loads
 * the bin's items with their quantities and pushes ShowLocationBinItemsView bound to this same
 * view model; on a miss it clears the fields and plays the error sound.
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
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace MobileInventory.ViewModels
{
    /// <summary>
    /// IsLoading, IsPhoneDevice, ZebraPropertyChanged and ScannedAisle, ScannedShelf and ScannedBin
    /// are inherited from BarcodeScanner.
    /// </summary>
    public class ShowLocationModelView: BarcodeScanner
    {
        private IPageService _pageService;
        /// <summary>
        /// Source name passed with every error written to the activity log.
        /// </summary>
        private string Logger = "MobileInventory.ViewModels.ShowLocationModelView";

        /// <summary>
        /// The bin returned by the last successful lookup; it is null after a failed one, and
        /// LoadLocationBinItems reads its IxLocationBin.
        /// </summary>
        private zendelor.entity.core.models.LocationBin _SelectedLocationBin;
        private Item _selectedLocationBinItem;

        private string _LocationAisle;
        private string _LocationShelf;
        private string _LocationBin;

        /// <summary>
        /// Copied from the item picked in the bin item list by SelectLocationBinItem.
        /// </summary>
        private string _SelectedLocationBinItemDescription;

        /// <summary>
        /// These public fields back WarehouseBins and Items, and assigning them directly raises no
        /// change notification.
        /// </summary>
        public ObservableCollection<ExtLocationBin> _WarehouseBins;
        public ObservableCollection<Item> _Items;

        public LocationBin SelectedLocationBin
        {
            get => _SelectedLocationBin;
            set
            {
                _SelectedLocationBin = value;
                OnPropertyChanged(nameof(SelectedLocationBin));
            }
        }
        public zendelor.entity.core.models.Item SelectedLocationBinItem
        {
            get => _selectedLocationBinItem;
            set
            {
                _selectedLocationBinItem = value;
                OnPropertyChanged(nameof(SelectedLocationBinItem));
            }
        }
        // Location Fields
        public string LocationAisle
        {
            get => _LocationAisle;
            set
            {
                _LocationAisle = value;
                OnPropertyChanged(nameof(LocationAisle));
            }
        }
        public string LocationShelf
        {
            get => _LocationShelf;
            set
            {
                _LocationShelf = value;
                OnPropertyChanged(nameof(LocationShelf));
            }
        }
        public string LocationBin
        {
            get => _LocationBin;
            set
            {
                _LocationBin = value;
                OnPropertyChanged(nameof(LocationBin));
            }
        }
        public string SelectedLocationBinItemDescription
        {
            get => _SelectedLocationBinItemDescription;
            set
            {
                _SelectedLocationBinItemDescription = value;
                OnPropertyChanged(nameof(SelectedLocationBinItemDescription));
            }
        }
        public string PageTitle { get => "Show Location"; }
        /// <summary>
        /// A new collection raises the WarehouseBins change that
        /// ShowLocationModelView_PropertyChanged handles.
        /// </summary>
        public ObservableCollection<ExtLocationBin> WarehouseBins { get => _WarehouseBins; set { _WarehouseBins = value; OnPropertyChanged(nameof(WarehouseBins)); } }
        public ObservableCollection<Item> Items { get => _Items; set { _Items = value; OnPropertyChanged(nameof(Items)); } }

        public ICommand OnBackButtonCommand { get; private set; }
        public ICommand OnCancelButtonCommand { get; private set; }
        public ICommand OnLocationNextButtonCommand { get; set; }
        public ICommand OnShowScanButtonCommand { get; private set; }
        public ICommand OnSelectLocationBinItemCommand { get; private set; }
        public ICommand OnRefreshLocatonBinItemsCommand { get; private set; }

        public ShowLocationModelView(IPageService pageService)
        {
            // Stays true until the WarehouseBins change handler clears it on the main thread.
            IsLoading = true;
            _pageService = pageService;
            IsPhoneDevice = App.IsPhone;
            OnShowScanButtonCommand = new Command<string>(async (string sender) => await ShowScanCommand(sender));
            OnBackButtonCommand = new Command(async () => await BackButtonCommand());
            OnLocationNextButtonCommand = new Command<LocationBin>(async (LocationBin vm) => await LocationNextButtonCommand(vm));
            // The command parameter is the number of pages to pop at once.
            OnCancelButtonCommand = new Command<int>(async (int pages) => await CancelButtonCommand(pages));
            OnSelectLocationBinItemCommand = new Command<Item>((Item vm) => SelectLocationBinItem(vm));
            OnRefreshLocatonBinItemsCommand = new Command( async () => await RefreshLocatonBinItemsCommand());
            // Both handlers are attached before the load, so the WarehouseBins change raised by
            // LoadWarehouseBins is seen.
            PropertyChanged += ShowLocationModelView_PropertyChanged;
            ZebraPropertyChanged += ShowLocationModelView_ZebraPropertyChanged;
            // Wait blocks the constructor until the bins are stored, and any failure in the load
            // surfaces here as an AggregateException. The UI updates queued by the change handler
            // run later, on the main thread.
            Task.Run(async () => await LoadWarehouseBins()).Wait();
        }

        private void ShowLocationModelView_ZebraPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Read on the event's thread, before the UI work is queued.
            var _currentPage = _pageService.GetCurrentPageName();

            // Only scan events are handled; of those, only a bin scan on the location entry page
            // is accepted, and everything else but the bin's aisle and shelf (raised before it)
            // gives the error sound.
            if (e.GetType().Name.Equals("ZebraScanEventArgs"))
            {
                // Navigation and sound run on the main thread, so the whole reaction is queued
                // there.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (e.PropertyName.Equals("ScannedBin"))
                    {
                        if (_currentPage.Equals("ShowLocationLocationView"))
                        {
                            // The bin built from the scanned parts carries no id, and the lookup
                            // resolves it in the current warehouse.
                            await LocationNextButtonCommand(new LocationBin()
                            {
                                Aisle = ScannedAisle,
                                Shelf = ScannedShelf,
                                Bin = ScannedBin
                            });
                        }
                        else
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        }
                    }
                    else if (!e.PropertyName.Equals("ScannedAisle") && !e.PropertyName.Equals("ScannedShelf"))
                    {
                        App.PlayAlpha(new List<string>() { "error" });
                    }
                });
            }
        }
        private void ShowLocationModelView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var _currentPage = _pageService.GetCurrentPageName();
            // Scan events are left to the Zebra handler above.
            if (!e.GetType().Name.Equals("ZebraScanEventArgs"))
            {
                if (e.PropertyName.Equals("WarehouseBins"))
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        IsLoading = false;
                        // Only a positive App.IxLocationBin pre-fills the fields; with zero or
                        // less they stay empty.
                        if (App.IxLocationBin > 0)
                        {
                            // The entry matching App.IxLocationBin is looked up among the bins
                            // just loaded; when it is not among them the fields are left as they are.
                            var warehouseBin = WarehouseBins.Where(wh => wh.IxLocationBin.Equals(App.IxLocationBin)).FirstOrDefault();
                            if (warehouseBin != null)
                            {
                                LocationAisle = warehouseBin.Aisle;
                                LocationShelf = warehouseBin.Shelf;
                                LocationBin = warehouseBin.Bin;
                            }
                        }
                    });
                }
            }
        }
        private async Task LoadWarehouseBins()
        {
            // Only the bins of the current warehouse, App.IxWarehouse, are loaded.
            var locationBin = await LocationBinStore.GetLocationBins(App.IxWarehouse);
            WarehouseBins = new ObservableCollection<ExtLocationBin>( locationBin );
        }
        private async Task LoadLocationBinItems()
        {
            // Requires SelectedLocationBin to be set, which LocationNextButtonCommand does before
            // it calls this.
            var warehouseBinItems = await ItemStore.GetByLocationBin( SelectedLocationBin.IxLocationBin );
            
            // A fresh collection replaces the old one and raises the Items change, so the bound
            // list is rebuilt rather than appended to.
            Items = new ObservableCollection<Item>();

            foreach (Item item in warehouseBinItems)
            {
                var exItem = new ExtItem(item);
                // A serialized item counts one per serial entry, so three serial items add 3. Any
                // other item sums BinQty over its LocationBinItems, so bins holding 2 and 5 add 7.
                // Both add to the Quantity that ExtItem starts with.
                if (item.Serialize) {
                    foreach (var serialItem in exItem.SerialItems) {
                            exItem.Quantity += 1;
                    }
                }
                else
                foreach (var lbItem in item.LocationBinItems)
                {
                    exItem.Quantity += lbItem.BinQty;
                }                
                // The list holds ExtItem instances under the Item type.
                Items.Add(exItem);
            }
        }

        private async Task ShowScanCommand(string sender)
        {
            IsLoading = true;
            // Each call builds a new scan view model and page, so handlers never pile up on an old
            // one.
            var vm = new ScanViewModel(_pageService);
            var scanPage = new ScanPage(vm);
            try
            {                
                // Handlers are only attached for the location page; from any other sender the scan
                // page opens with none.
                if (sender == "ShowLocationLocationView")
                {
                    vm.LocationScanRaised += async ( source, e ) => { 
                        // navigate back to page
                        await _pageService.PopAsync();
                        // The scanned text must read aisle-shelf-bin, so "A-03-12" gives aisle A,
                        // shelf 03 and bin 12. Extra parts are ignored, and fewer than three throw
                        // IndexOutOfRangeException.
                        var WarehouseBin = e.Result.Text.Split('-');
                        var wLocationBin = new LocationBin()
                        {
                            Aisle =  WarehouseBin[0],
                            Shelf = WarehouseBin[1],
                            Bin = WarehouseBin[2]
                        };

                        // The fields show the scanned parts at once; the lookup then overwrites
                        // them with stored values or clears them.
                        LocationAisle = wLocationBin.Aisle;
                        LocationBin = wLocationBin.Bin;
                        LocationShelf = wLocationBin.Shelf;
                        SelectedLocationBin = wLocationBin;
                        await LocationNextButtonCommand(wLocationBin);
                    };
                    // On this page only a location code is valid; unrecognised, serial and item
                    // scans give the error sound.
                    vm.ScannedUnrecognisedScanRaised += ( source, e ) => { App.PlayAlpha(new List<string>() { "error" });  };
                    vm.SerialScanRaised += async ( source, e ) => App.PlayAlpha(new List<string>() { "error" });
                    vm.ItemScanRaised += async ( source, e ) => App.PlayAlpha( new List<string>() { "error" } );
                    // Cancelling the scan page ends the loading state set at the top of this
                    // method.
                    vm.ScannedCancelCommand += async ( source, e ) => { IsLoading = false; };
                }
                await _pageService.PushAsync(scanPage);
            }
            catch (Exception ex)
            {
                // Failures in building or pushing the scan page are logged with severity "High"
                // and are not rethrown.
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }

        }
        private async Task BackButtonCommand()
        {
            await _pageService.PopAsync();
        }
        private async Task CancelButtonCommand(int pages)
        {
            // Pops the number of pages given as the command parameter in one call.
            await _pageService.PopAsync(pages);
        }

        /// <summary>
        /// The method is async void, so the command cannot await it, and a null selection is
        /// ignored.
        /// </summary>
        private async void SelectLocationBinItem(Item vm)
        {
            if (vm is null)
            {
                return;
            }
            else
            {
                SelectedLocationBinItem = vm;
                try
                {
                    SelectedLocationBinItemDescription = SelectedLocationBinItem.Description;
                }
                catch (Exception ex)
                {
                    // Errors here go through the page service's writer, unlike the other handlers,
                    // which use ActivityLogger.
                    await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
                }
            }
        }
        private async Task LocationNextButtonCommand(LocationBin location)
        {
            try
            {
                // Matches aisle, shelf and bin within App.IxWarehouse only.
                var selectedLocation = await LocationBinStore.GetLocationBinBy(location.Aisle, location.Shelf, location.Bin, App.IxWarehouse);
                // An empty Aisle on the result counts as not found. A null result would throw
                // NullReferenceException, which the catch below logs.
                if (!string.IsNullOrEmpty(selectedLocation.Aisle))
                {

                    LocationAisle = selectedLocation.Aisle;
                    LocationShelf = selectedLocation.Shelf;
                    LocationBin = selectedLocation.Bin;
                    SelectedLocationBin = selectedLocation;
                    OnPropertyChanged(nameof(SelectedLocationBin));
                    // Cleared before the items load, so the items page opens with loading already
                    // off.
                    IsLoading = false;
                    await LoadLocationBinItems();
                    // The items page receives this view model, so it binds to the Items and
                    // selection held here.
                    await _pageService.PushAsync(new ShowLocationBinItemsView(this));
                }
                else
                {
                    IsLoading = false;
                    // On a miss the fields and selection are reset so that no stale bin stays
                    // shown.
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
        /// Reloads the items of the current SelectedLocationBin without touching IsLoading.
        /// </summary>
        private async Task RefreshLocatonBinItemsCommand() {
            await LoadLocationBinItems();
        }
    }
}
