/*
 * Runs a multi-page stock adjustment flow: the user picks a reason, picks or scans a location bin,
 * builds a list of items and quantities from camera or hardware scans, then commits one
 * ItemAdjustment per listed row. The constructor loads the reason list and the warehouse bins and
 * wires each command to a private async handler. Every page in the flow is built with this same
 * instance, so the pages share SelectedAdjustmentReason, SelectedAdjustmentLocation,
 * LocationBinItems, AdjustmentQuantity and the inherited Item and ScannedItem values. A reason
 * must be chosen before items are added, and a location before Done, because both handlers read
 * those selections without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using zendelor.entity.core.models;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Windows.Input;
using MobileInventory.Models;
using MobileInventory.Services;
using MobileInventory.Views;
using MobileInventory.Classes;

namespace MobileInventory.ViewModels
{
    /// <summary>
    /// Inherits from BarcodeScanner, which supplies the members used here without being declared:
    /// IsLoading, Item, ScannedItem, _ScannedItem, ScannedAisle, ScannedShelf, ScannedBin,
    /// IsPhoneDevice and the ZebraPropertyChanged event.
    /// </summary>
    public class AdjustmentModelView : BarcodeScanner 
    {
        /// <summary>
        /// Used for page navigation, for reading the current page name in the scan handler, and for
        /// trace and error writes.
        /// </summary>
        readonly IPageService _pageService;

        /// <summary>
        /// Every command is assigned once in the constructor. Those with private setters can't be
        /// replaced from outside, while OnSelectAdjustmentLocationCommand and
        /// OnShowScanButtonCommand have public setters.
        /// </summary>
        public ICommand OnSelectAdjustmentReasonCommand 
        { 
            get; 
            private set; 
        }
        public ICommand OnSelectAdjustmentReasonNextCommand
        {
            get;
            private set;
        }
        public ICommand OnCancelButtonCommand 
        { 
            get; 
            private set; 
        }
        public ICommand OnSelectAdjustmentLocationCommand 
        { 
            get; 
            set; 
        }
        public ICommand OnShowScanButtonCommand
        {
            get;
            set;
        }
        public ICommand OnAdjustmentDeleteButtonCommand
        {
            get;
            private set;
        }

        public ICommand OnAdjustInventoryDoneButtonCommand
        {
            get;
            private set;
        }

        public ICommand OnSelectLocationBinItemCommand
        {
            get;
            private set;
        }

        public ICommand OnAddToAdjustmentItemButtonCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// The field is public as well, so a write to it directly skips the change notification
        /// that the property setter raises.
        /// </summary>
        public List<AdjustmentReason> _AdjustmentReasons;
        public List<AdjustmentReason> AdjustmentReasons
        {
            get => _AdjustmentReasons;
            set
            {
                _AdjustmentReasons = value;
                OnPropertyChanged("AdjustmentReasons");
            }

        }
        
        ObservableCollection<ExtLocationBinItem> _ExtLocationBinItem;
        /// <summary>
        /// Holds the rows of the pending adjustment. BindLocationBinItems swaps in a new collection
        /// instance, so views must bind to this property rather than keep a reference to the
        /// collection.
        /// </summary>
        public ObservableCollection<ExtLocationBinItem> LocationBinItems
        {
            get => _ExtLocationBinItem;
            set
            {
                _ExtLocationBinItem = value;
                OnPropertyChanged("LocationBinItems");
            }
        }

        List<LocationBin> _WarehouseBins;
        /// <summary>
        /// Filled once in the constructor for App.IxWarehouse. SelectAdjustmentReasonCommand
        /// searches it to preload the location fields.
        /// </summary>
        public List<LocationBin> WarehouseBins
        {
            get => _WarehouseBins;
            set
            {
                _WarehouseBins = value;
                OnPropertyChanged("WarehouseBins");
            }
        }


        AdjustmentReason _selectedAdjustmentReason;
        ExtLocationBinItem _selectedLocationBinItem;
        string _LocationBinItemDescription;

        public AdjustmentReason SelectedAdjustmentReason
        {
            get => _selectedAdjustmentReason;
            set
            {
                _selectedAdjustmentReason = value;
                OnPropertyChanged("SelectedAdjustmentReason");
            }
        }

        public ExtLocationBinItem SelectedLocationBinItem
        {
            get => _selectedLocationBinItem;
            set => SetProperty(ref _selectedLocationBinItem, value);
        }

        public string LocationBinItemDescription
        {
            get => _LocationBinItemDescription;
            set => SetProperty(ref _LocationBinItemDescription, value);
        }

        /// <summary>
        /// Set true when a reason is chosen. No code in this class sets it back to false, including
        /// the reset after Done.
        /// </summary>
        bool _IsAjustmentReasonSelectEnabled;
        public bool IsAjustmentReasonSelectEnabled
        {
            get => _IsAjustmentReasonSelectEnabled;
            set
            {
                _IsAjustmentReasonSelectEnabled = value;
                OnPropertyChanged("IsAjustmentReasonSelectEnabled");
            }
        }

        LocationBin _selectedAdjustmentLocation;
        string _adjustReasonDescription;
        string _LocationAisle;
        string _LocationShelf;
        string _LocationBin;
        bool _IsDeleteButtonVisible;
        bool _IsScanButtonVisible;
        int _AdjustmentQuantity;

        public LocationBin SelectedAdjustmentLocation
        {
            get => _selectedAdjustmentLocation;
            set => SetProperty(ref _selectedAdjustmentLocation, value);
        }

        public string AdjustReasonDescription
        {
            get => _adjustReasonDescription;
            set => SetProperty(ref _adjustReasonDescription, value);
        }

        /// <summary>
        /// These three text fields are filled by a camera location scan or by the preload in
        /// SelectAdjustmentReasonCommand, and are cleared after Done.
        /// </summary>
        public string LocationAisle
        {
            get => _LocationAisle;
            set
            {
                _LocationAisle = value;
                OnPropertyChanged("LocationAisle");
            }
        }

        public string LocationShelf
        {
            get => _LocationShelf;
            set
            {
                _LocationShelf = value;
                OnPropertyChanged("LocationShelf");
            }
        }

        public string LocationBin
        {
            get => _LocationBin;
            set
            {
                _LocationBin = value;
                OnPropertyChanged("LocationBin");
            }
        }

        /// <summary>
        /// SelectedState and NotSelectedState set this flag and IsScanButtonVisible together.
        /// </summary>
        public bool IsDeleteButtonVisible
        {
            get => _IsDeleteButtonVisible;
            set
            {
                _IsDeleteButtonVisible = value;
                OnPropertyChanged("IsDeleteButtonVisible");
            }
        }

        public bool IsScanButtonVisible
        {
            get => _IsScanButtonVisible;
            set
            {
                _IsScanButtonVisible = value;
                OnPropertyChanged("IsScanButtonVisible");
            }
        }

        /// <summary>
        /// The quantity staged for the next add. AddOrUpdateAdjustmentItem uses it and then resets
        /// it to 0.
        /// </summary>
        public int AdjustmentQuantity
        {
            get => _AdjustmentQuantity;
            set
            {
                _AdjustmentQuantity = value;
                OnPropertyChanged("AdjustmentQuantity");
            }
        }

        public string PageTitle => "Adjustments";
        /// <summary>
        /// Passed as the source name to every error write in this class.
        /// </summary>
        string Logger = "MobileInventory.ModelView.AdjustmentModelView";
        
        public AdjustmentModelView(IPageService pageService)
        {
            _pageService = pageService;

            IsPhoneDevice = App.IsPhone;

            // Each lambda awaits its handler inside an async delegate, so Execute returns at the
            // handler's first incomplete await.
            OnShowScanButtonCommand = new Xamarin.Forms.Command<string>(async (string sender) => await ShowScanCommand(sender));

            OnSelectAdjustmentReasonCommand = new Command<AdjustmentReason>(async (AdjustmentReason vm) => await SelectAdjustmentReasonCommand(vm));
            OnSelectAdjustmentReasonNextCommand = new Command(async () => await SelectAdjustmentReasonNextCommand());
            // The parameter is the number of pages to pop.
            OnCancelButtonCommand = new Command<int>(async (Pages) => await CancelButtonCommand(Pages));

            OnSelectAdjustmentLocationCommand = new Command<LocationBin>(async (LocationBin vm) => await SelectAdjustmentLocationCommand(vm));

            OnSelectLocationBinItemCommand = new Command<ExtLocationBinItem>(async (ExtLocationBinItem vm) => await SelectLocationBinItemCommand(vm));
            OnAdjustInventoryDoneButtonCommand = new Command(async () => await AdjustInventoryDoneButtonCommand());
            OnAdjustmentDeleteButtonCommand = new Command<ExtLocationBinItem>(async (ExtLocationBinItem vm) => await AdjustmentDeleteButtonCommand(vm));

            // The quantity comes from the command parameter supplied by the quantity page.
            OnAddToAdjustmentItemButtonCommand = new Command<int>(async (int qty) => await AddToAdjustmentItemButtonCommand(qty));

            // Created before any handler can run, so adds and removes always have a collection to
            // work on.
            LocationBinItems = new ObservableCollection<ExtLocationBinItem>();
            // Task.Run(...).Wait() blocks the constructor until the reasons and then the bins are
            // loaded, so both lists are full before any page binds. A store failure surfaces here
            // as an AggregateException thrown by Wait.
            Task.Run<List<AdjustmentReason>>(async () 
                => AdjustmentReasons = new List<AdjustmentReason>(await AdjustmentReasonStore.Get())).Wait();
            Task.Run<List<LocationBin>>(async () 
                => WarehouseBins = new List<LocationBin>(await LocationBinStore.GetBy(App.IxWarehouse))).Wait();

            // Sets the starting button visibility for the device type.
            NotSelectedState();

            // Hardware scan notifications arrive through ZebraPropertyChanged, and ordinary
            // property changes through PropertyChanged.
            ZebraPropertyChanged += AdjustmentModelView_ZebraPropertyChanged;
            PropertyChanged += AdjustmentModelView_PropertyChanged;
        }

        /// <summary>
        /// Routes hardware scans by property name. A ScannedItem scan is acted on only while
        /// AdjustmentLocationBinItemsView is current; the serial, bin and unrecognised branches run
        /// whatever page is shown.
        /// </summary>
        async void AdjustmentModelView_ZebraPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var PageName = _pageService.GetCurrentPageName();
            var sender_type = e.GetType().Name; /* Check if its ZebraScanEventArgs props*/
            // Compares the runtime type name as text; arguments of any other type end the handler
            // here.
            if (sender_type.Equals("ZebraScanEventArgs").Equals(false))
                return;
            if ((e.PropertyName.Equals("ScannedItem"))
                && PageName.Equals("AdjustmentLocationBinItemsView"))/* sender is Zebra, e is ScannedItem */
            {
                try
                {
                    // A non-serialised item opens the quantity page. BeginInvokeOnMainThread
                    // queues the push onto the UI thread, as Xamarin.Forms page navigation
                    // requires.
                    if (Item.Serialize.Equals(false)) /* Only non serialized item are scannable with zebra*/
                    {
                        Device.BeginInvokeOnMainThread(async () => await _pageService.PushAsync(new AdjustmentQuantityView(this)));
                    }
                    else
                    {
                        // A serialised item plays the error sound, because serialised items are
                        // added through a serial number scan instead.
                        var AudioFilePath = new List<string>() {"error"};
                        App.PlayAlpha(AudioFilePath);
                    }
                    // The trace is written only when App.DebuggingEnabled is set.
                    if (App.DebuggingEnabled)
                        await _pageService.WriteTraceAsync("low", "AdjustmentsModelView.AdjustmentsModelView_PropertyChanged", $"IsItemSerialized {Item.Serialize}");
                }
                catch (Exception ex)
                {
                    await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName("AdjustmentModelView_ZebraPropertyChanged"), ex.Message);
                }

            }
            else if ( (e.PropertyName.Equals("ScannedSerialNumber")) )
            {/* only named serialized item are allowed 
              * Enough information exists of the item at this point, no need to proceed to adjust qty.*/
                AdjustmentQuantity = 1;
                // Passing IsSerialized true makes AddOrUpdateAdjustmentItem reject a repeated
                // serial instead of adding to its quantity.
                await AddOrUpdateAdjustmentItem(IsSerialized: true);
            }
            else if ( e.PropertyName.Equals("ScannedBin") )
            {
                // IsLoading is cleared by SelectAdjustmentLocationCommand once the bin is found or
                // the lookup throws.
                IsLoading = true;
                // Builds a lookup key from the scanned aisle, shelf and bin; the database row
                // itself comes from SelectAdjustmentLocationCommand.
                await SelectAdjustmentLocationCommand(new LocationBin() { Aisle = ScannedAisle, Shelf = ScannedShelf, Bin = ScannedBin });
            }
            else if (e.PropertyName.Equals("ScannedUnrecognised"))
            {
                var AudioFilePath = new List<string>() {"error"};
                App.PlayAlpha(AudioFilePath);
            }
        }
        
        void AdjustmentModelView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var PageName = _pageService.GetCurrentPageName();
            var sender_type = e.GetType().Name; /* Check if its View Model sender */
            if (sender_type.Equals("ZebraScanEventArgs"))
                return;
        }

        async Task LoadWarehouseBins()
        {
            foreach (LocationBin wh in await LocationBinStore.GetBy(App.IxWarehouse))
            {
                WarehouseBins.Add(wh);
            }
        }

        /// <summary>
        /// Copies the rows into a new collection, empties the old instance, then assigns the new
        /// one, which raises a LocationBinItems change so bound lists rebind. With rows A and B,
        /// the new collection holds A then B, and the previous instance ends up empty.
        /// </summary>
        async Task BindLocationBinItems()
        {
            var lbins = new ObservableCollection<ExtLocationBinItem>();
            foreach (var lb in LocationBinItems)
            {
                lbins.Add(lb);
            }
            LocationBinItems.Clear();
            LocationBinItems = lbins;
        }

        /// <summary>
        /// Used after a row is picked: delete is shown and scan is hidden.
        /// </summary>
        public void SelectedState()
        {
            IsDeleteButtonVisible = true;
            IsScanButtonVisible = false;
        }

        /// <summary>
        /// On phones the scan button replaces delete. On other devices the result is the same as
        /// SelectedState.
        /// </summary>
        public void NotSelectedState()
        {
            if (App.IsPhone)
            {
                IsDeleteButtonVisible = false;
                IsScanButtonVisible = true;
            }
            else
            {
                IsDeleteButtonVisible = true;
                IsScanButtonVisible = false;
            }
        }

        /// <summary>
        /// Opens the camera scan page with a new ScanViewModel each time, so handlers never pile up
        /// across calls. Which handlers are attached depends on the name of the view that asked;
        /// for any other name the page is pushed with none.
        /// </summary>
        async Task ShowScanCommand(string sender)
        {
            // Cleared later by a cancel handler, by the item-scan push, or by
            // SelectAdjustmentLocationCommand.
            IsLoading = true;
            ScanViewModel ScanViewModel = new ScanViewModel(_pageService);
            ScanPage scanpage = new ScanPage(ScanViewModel);
            try
            {


                switch (sender)
                {
                    case "AdjustmentLocationView":
                        ScanViewModel.LocationScanRaised += async (source, e) =>
                        {
                            // Closes the scan page before the location lookup pushes the next
                            // page.
                            await _pageService.PopAsync();
                            // The location barcode is read as aisle-shelf-bin: "A1-03-07" gives
                            // Aisle "A1", Shelf "03" and Bin "07". Parts after the third are
                            // ignored, and fewer than three parts make the indexing throw.
                            string[] parts = e.Result.Text.Split('-');
                            LocationBin binLoc = new LocationBin { Aisle = parts[0], Shelf = parts[1], Bin = parts[2] };
                            LocationAisle = binLoc.Aisle;
                            LocationBin = binLoc.Bin;
                            LocationShelf = binLoc.Shelf;
                            await SelectAdjustmentLocationCommand(binLoc);
                        };

                        ScanViewModel.ScannedCancelCommand += async (source, e) =>
                        {
                            IsLoading = false;
                        };
                        break;
                    case "AdjustmentLocationBinItemsView":
                        ScanViewModel.ItemScanRaised += async (source, e) =>
                        {
                            // Only non-serialised items go to the quantity page. Item and
                            // _ScannedItem are stored first, because AddOrUpdateAdjustmentItem
                            // builds the row from them.
                            if (e.Item.Serialize.Equals(false))
                            {
                                Item = e.Item;
                                _ScannedItem = e.Item.ItemNumber;
                                await _pageService.PushAsync(new AdjustmentQuantityView(this));
                                IsLoading = false;
                            }
                            else
                            {
                                var AudioFilePath = new List<string>() {"error"};
                                App.PlayAlpha(AudioFilePath);
                            }
                            
                        };

                        // A serial scan adds a row of quantity 1 directly. The scanned text
                        // becomes the row's ItemNumber, and Done later converts that text with
                        // Convert.ToInt64 to find the serial record, so it must be numeric.
                        ScanViewModel.SerialScanRaised += async (source, e) =>
                        {
                            AdjustmentQuantity = 1;
                            _ScannedItem = e.Result.Text;
                            Item = e.Item;
                            await AddOrUpdateAdjustmentItem(IsSerialized: true);
                            // The scan page is closed only after the row has been added.
                            await _pageService.PopAsync();
                        };

                        ScanViewModel.ScannedUnrecognisedScanRaised += (source, e) =>
                        {
                            var AudioFilePath = new List<string>() {"error"};
                            App.PlayAlpha(AudioFilePath);
                        };

                        ScanViewModel.ScannedCancelCommand += async (source, e) =>
                        {
                            IsLoading = false;
                        };
                        break;
                }
                // Handlers are attached before the page is pushed.
                await _pageService.PushAsync(scanpage);
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName("ShowScanCommand"), ex.Message);
            }

            
        }

        /// <summary>
        /// A null reason is ignored. Otherwise the reason and its description are stored and, when
        /// App.IxLocationBin is set, the location text fields are preloaded.
        /// </summary>
        async Task SelectAdjustmentReasonCommand(AdjustmentReason vm)
        {
            try
            {
                if (vm is null)
                    return;

                SelectedAdjustmentReason = vm;
                AdjustReasonDescription = vm.Description;
                IsAjustmentReasonSelectEnabled = true;
                if (App.IxLocationBin > 0)
                {
                    // preload location fields
                    var Location = WarehouseBins.Where(wh => wh.IxLocationBin.Equals(App.IxLocationBin)).FirstOrDefault();
                    LocationAisle = Location.Aisle;
                    LocationShelf = Location.Shelf;
                    LocationBin = Location.Bin;
                }
                
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName("SelectAdjustmentReasonCommand"), ex.Message);
            }
        }

        async Task SelectAdjustmentReasonNextCommand()
        {
            // The location page receives this instance, so the selected reason carries forward.
            await _pageService.PushAsync(new AdjustmentLocationView(this));
        }

        async Task CancelButtonCommand(int Pages)
        {
            // Pops as many pages as the command parameter says.
            await _pageService.PopAsync(Pages);
        }

       /// <summary>
       /// Looks up the bin by aisle, shelf and bin in the current warehouse. A result with a null
       /// or empty Aisle counts as not found and plays the error sound; a found bin becomes
       /// SelectedAdjustmentLocation and opens the items page.
       /// </summary>
       async Task SelectAdjustmentLocationCommand(LocationBin vm)
       {
            try
            {
                if (vm is null)
                    return;

                LocationBin LoadedAdjustmentLocation = await LocationBinStore.GetLocationBinBy(vm.Aisle, vm.Shelf, vm.Bin, App.IxWarehouse);

                if (!string.IsNullOrEmpty(LoadedAdjustmentLocation.Aisle))
                {
                    SelectedAdjustmentLocation = LoadedAdjustmentLocation;
                    IsLoading = false;
                    // Queued on the UI thread because this also runs from the hardware scan event.
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(async () => await _pageService.PushAsync(new AdjustmentLocationBinItemsView(this)));
                }
                else
                {
                    var AudioFilePath = new List<string>() {"error"};
                    App.PlayAlpha(AudioFilePath);
                }

            }
            catch (Exception ex)
            {
                IsLoading = false;
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName("SelectAdjustmentLocationCommand"), ex.Message);
            }
            return;
        }

        /// <summary>
        /// A null row is ignored. Otherwise the row and its description are stored and the buttons
        /// switch to the selected layout.
        /// </summary>
        async Task SelectLocationBinItemCommand(ExtLocationBinItem vm)
        {
            try
            {
                if (vm is null)
                    return;

                SelectedLocationBinItem = vm;
                LocationBinItemDescription = vm.Description;
                SelectedState();
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName("SelectLocationBinItemCommand"), ex.Message);
            }
        }

        async Task AdjustmentScanViewButtonCommand()
        {
            
        }

        /// <summary>
        /// Writes one ItemAdjustment per listed row, then resets the screen state and pops two
        /// pages. If any step throws, the rest of the rows, the reset and the pop are skipped, rows
        /// already written are removed from the list, and the error is logged.
        /// </summary>
        async Task AdjustInventoryDoneButtonCommand()
        {
            // Collects the rows that have been written, so the catch can drop them and a retried
            // Done writes only the rest.
            var processed = new List<ExtLocationBinItem>();
            try
            {
                foreach (var li in LocationBinItems)
                {
                    // Every adjustment uses status 1, along with the reason and location chosen
                    // earlier in the flow.
                    var itemAdjustment = new ItemAdjustment()
                    {
                        IxItem = li.IxItemNavigation.IxItem,
                        IxAdjustmentStatus = 1,
                        IxAdjustmentReason = SelectedAdjustmentReason.IxAdjustmentReason,
                        IxLocationBin = SelectedAdjustmentLocation.IxLocationBin,
                        Qty = li.AdjustmentQty
                    };

                    // For serialised rows ItemNumber holds the serial number. A row whose serial
                    // record is not found (IxSerialItem not above 0) is skipped with nothing
                    // written.
                    if (li.IsSerialised)
                    {
                        SerialItem serialRecord =
                            await SerialStore.GetItem(Convert.ToInt64(li.ItemNumber));
                        if (serialRecord.IxSerialItem > 0)
                        {
                            itemAdjustment.IxSerialItem = serialRecord.IxSerialItem;
                            // The serial record takes the adjustment reason id as its discard
                            // reason, but it is saved only when the adjustment insert returns a
                            // positive id.
                            serialRecord.IxDiscardReason = SelectedAdjustmentReason.IxAdjustmentReason;
                            var AdjustmentResult = await ItemAdjustmentStore.Insert(itemAdjustment);
                            // Added as soon as the insert returns, whether or not the returned id
                            // is positive.
                            processed.Add(li);
                            if (AdjustmentResult.IxItemAdjustment > 0)
                            {
                                SerialItem UpdateResult = await SerialStore.Update(serialRecord);
                            }
                        }
                    }
                    else
                    {// Not serialized
                       // Non-serialised rows are looked up by the item number on IxItemNavigation.
                       // A row whose item is not found is skipped.
                       Item itemRecord = await ItemStore.GetItem(li.IxItemNavigation.ItemNumber);
                       if (itemRecord.IxItem > 0)
                       {
                           LocationBinItem locationBinItem = await LocationBinItemStore.GetBy(SelectedAdjustmentLocation.IxLocationBin, itemRecord.IxItem);
                           // No stock row exists for this item in the bin, so a new one is created
                           // with the quantity negated. For a qty of 3, BinQty is -3 and
                           // li.AdjustmentQty becomes -3. The line after the insert negates it again,
                           // back to 3, and copies it to itemAdjustment.Qty, which already held 3.
                           if (locationBinItem.IxLocationBinItem <= 0)
                           {  // Bin Record not found
                                // Create record on field
                                locationBinItem = new LocationBinItem()
                                {
                                    IxLocation = SelectedAdjustmentLocation.IxLocation,
                                    IxLocationBin = SelectedAdjustmentLocation.IxLocationBin,
                                    BinQty = li.AdjustmentQty = li.AdjustmentQty * -1,
                                    IxItem = itemRecord.IxItem,
                                };
                                // The stored row returned by Insert replaces the local object, and
                                // that object is what the later Update call receives.
                                locationBinItem = await LocationBinItemStore.Insert(locationBinItem);
                                itemAdjustment.Qty = li.AdjustmentQty = li.AdjustmentQty * -1;
                            }
                            else
                            {
                               // The existing bin quantity drops by the adjusted amount: BinQty 10
                               // with an AdjustmentQty of 3 becomes 7, saved only when the
                               // adjustment insert returns a positive id.
                               locationBinItem.BinQty = locationBinItem.BinQty - li.AdjustmentQty;
                           }
                           var AdjustmentResult = await ItemAdjustmentStore.Insert(itemAdjustment);
                           processed.Add(li);
                           if (AdjustmentResult.IxItemAdjustment > 0)
                           {
                               LocationBinItem UpdateResult = await LocationBinItemStore.Update(locationBinItem);
                           }
                        }

                    }
                }

                // Reached only after every row is handled. The selections and location text are
                // cleared for the next adjustment, while IsAjustmentReasonSelectEnabled keeps its
                // value.
                SelectedLocationBinItem = null;
                SelectedAdjustmentLocation = null;
                SelectedAdjustmentReason = null;
                AdjustReasonDescription = "";
                LocationBinItems.Clear();
                LocationAisle = "";
                LocationShelf = "";
                LocationBin = "";
                // Pops two pages off the navigation stack.
                await _pageService.PopAsync(2);
            }
            catch (Exception ex)
            {
                // Rows already written are removed from the list, so they can't be submitted a
                // second time.
                foreach (var done in processed)
                    LocationBinItems.Remove(done);
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName("AdjustInventoryDoneButtonCommand"), ex.Message);
            }
        }

        async Task AdjustmentDeleteButtonCommand(ExtLocationBinItem vm)
        {

            // Rows are matched by the random ID given in AddOrUpdateAdjustmentItem, and only the
            // first match is removed.
            var indx = LocationBinItems.Where(li => li.ID.Equals(vm.ID)).ToList();

            if (indx.Count > 0)
            {
                var LocationBinItem = indx.First();
                LocationBinItems.Remove(LocationBinItem);
                // Raised explicitly, although Remove on the collection already notifies bound
                // lists of the removed row.
                OnPropertyChanged("LocationBinItems");
                NotSelectedState();
            }
        }
        
        async Task AddToAdjustmentItemButtonCommand(int qty)
        {
            // Stages the quantity from the quantity page, adds it as a non-serialised row, then
            // returns to the items page.
            AdjustmentQuantity = qty;
            await AddOrUpdateAdjustmentItem(false);
            await _pageService.PopToPageType(new AdjustmentLocationBinItemsView(this));
        }

        /// <summary>
        /// Matches rows by ItemNumber against ScannedItem. A repeated non-serialised item adds to
        /// its quantity (2 plus 3 gives 5), a repeated serial plays the error sound and changes
        /// nothing, and a new item becomes a new row tagged with the selected reason.
        /// </summary>
        async Task AddOrUpdateAdjustmentItem(bool IsSerialized)
        {
            try
            {
                var FoundItems = LocationBinItems.Where(i => i.ItemNumber.Equals(ScannedItem)).ToList();

                if (FoundItems.Count > 0 && IsSerialized.Equals(false))
                {
                    SelectedLocationBinItem = FoundItems.First();
                    SelectedLocationBinItem.AdjustmentQty += AdjustmentQuantity;
                }
                else if (FoundItems.Count > 0 & IsSerialized.Equals(true))
                {
                    var AudioFilePath = new List<string>(){"error"};
                    App.PlayAlpha(AudioFilePath);
                }
                else
                {
                    // The new row's ID comes from Next(1, 10000), which returns 1 to 9999 because
                    // the upper bound is exclusive. AdjustmentDeleteButtonCommand finds rows by
                    // this ID.
                    Random ran = new Random();
                    var NewAdjustmentItem = new ExtLocationBinItem(Item)
                    {
                        ItemNumber = ScannedItem,
                        IsSerialised= Item.Serialize,
                        Description= Item.Description,
                        ID = ran.Next(1, 10000),
                        AjustmentReason = SelectedAdjustmentReason.IxAdjustmentReason,
                        AdjustmentQty = AdjustmentQuantity 
                    };
                    LocationBinItems.Add(NewAdjustmentItem);
                }

                // Resets the staged quantity so the next add starts from zero; the serial paths
                // set it to 1 before each call.
                AdjustmentQuantity = 0;
                // Rebinding swaps in a new collection so bound lists redraw, including a row whose
                // AdjustmentQty changed in place.
                await BindLocationBinItems();
                IsLoading = false;
            }
            catch (Exception ex)
            {
                // Clears the busy flag on failure too, so the page isn't left showing the loading
                // state.
                IsLoading = false;
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName("AddOrUpdateAdjustmentItem"), ex.Message);
            }
        }


    }
}
