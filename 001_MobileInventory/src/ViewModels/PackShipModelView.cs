/*
 * Runs a pack-and-ship workflow for a handheld device. It loads the shipping docs whose status is
 * named "Incomplete" and shows the order lines of the chosen doc. Shipped quantities are recorded
 * as shipping lines, either typed on a quantity page or scanned one serial at a time, from
 * hardware scan events or from a camera ScanPage. Order lines that are fully shipped and not yet
 * packed are grouped into a package with dimensions and an optional tracking number, and the doc
 * is then marked "Shipped". A single instance is passed as `this` to every page it opens, so the
 * selected doc, line and pending package carry from page to page. Every store write ends by
 * reloading OrderLines, and that reload recomputes which buttons are visible and enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.ComponentModel;
using zendelor.entity.core.models;
using System.Windows.Input;
using MobileInventory.Classes;
using Xamarin.Forms.Extended;
using System.Threading.Tasks;
using MobileInventory.Models;
using FFImageLoading.Work;
using Plugin.SimpleAudioPlayer;
using System.Timers;
using Xamarin.Forms;
using MobileInventory.Views;

namespace MobileInventory.ViewModels
{
    public class PackShipModelView : BarcodeScanner
    {
        public string PageTitle
        {
            get { return "Pack/Ship"; }
        }

        /// <summary>
        /// Supplies navigation, the name of the current page and the active view type, and error
        /// logging for some of the failure paths.
        /// </summary>
        private IPageService _pageService;
        public ICommand OnCancelButtonCommand { get; private set; }
        public ICommand OnSelectShippingDocCommand { get; private set; }
        public ICommand OnSelectShippingDockLineCommand { get; private set; }
        public ICommand OnShowScanButtonCommand { get; private set; }
        public ICommand OnUnShipButtonCommand { get; private set; }
        public ICommand OnCountDoneButtonCommand { get; private set; }
        public ICommand OnShipButtonCommand { get; private set; }
        public ICommand OnShipPackageButtonCommand { get; private set; }
        public ICommand OnShipPackageDoneButtonCommand { get; private set; }
        public ICommand OnSkipTrackingNumberCommand { get; private set; }
        public ICommand OnShippingDockLineDoneButtonCommand { get; private set; }


        /// <summary>
        /// Holds only the docs in the "Incomplete" status, loaded whenever a ShipStatus
        /// notification is handled.
        /// </summary>
        private ObservableCollection<ShippingDoc> _ShippingDocs;
        public ObservableCollection<ShippingDoc> ShippingDocs
        {
            get => _ShippingDocs;
            set
            {
                _ShippingDocs = value;
                OnPropertyChanged("ShippingDocs");
            }
        }

        /// <summary>
        /// Order lines of SelectedShippingDoc. Assigning a new collection raises "OrderLines", and
        /// the PropertyChanged handler answers that by running SetScanState.
        /// </summary>
        private ObservableCollection<ExtOrderLine> _OrderLines;
        public ObservableCollection<ExtOrderLine> OrderLines
        {
            get => _OrderLines;
            set
            {
                _OrderLines = value;
                OnPropertyChanged("OrderLines");
            }
        }

        /// <summary>
        /// Status lookup loaded once in the constructor. It is searched by Name for "Incomplete"
        /// and "Shipped" rather than by id.
        /// </summary>
        private List<ShipStatu> _ShipStatus;
        public List<ShipStatu> ShipStatus
        {
            get => _ShipStatus;
            set
            {
                _ShipStatus = value;
                OnPropertyChanged("ShipStatus");
            }
        }

        private bool _IsSerialized;
        public bool IsSerialized
        {
            get => _IsSerialized;
            set
            {
                _IsSerialized = value;
                OnPropertyChanged("IsSerialized");
            }
        }

        /// <summary>
        /// The flags below drive the buttons on the order line page. SetScanState and
        /// SelectShippingDockLineCommand write them; nothing else in this class does.
        /// </summary>
        bool _IsDockLineDoneVisible;
        public bool IsDockLineDoneVisible
        {
            get => _IsDockLineDoneVisible;
            set
            {
                _IsDockLineDoneVisible = value;
                OnPropertyChanged("IsDockLineDoneVisible");
            }
        }

        bool _IsDockLineScanVisible;
        public bool IsDockLineScanVisible
        {
            get => _IsDockLineScanVisible;
            set
            {
                _IsDockLineScanVisible = value;
                OnPropertyChanged("IsDockLineScanVisible");
            }
        }

        bool _IsDockLineUnShipVisible;
        public bool IsDockLineUnShipVisible
        {
            get => _IsDockLineUnShipVisible;
            set
            {
                _IsDockLineUnShipVisible = value;
                OnPropertyChanged("IsDockLineUnShipVisible");
            }
        }

        bool _IsDockLineShipVisible;
        public bool IsDockLineShipVisible
        {
            get => _IsDockLineShipVisible;
            set
            {
                _IsDockLineShipVisible = value;
                OnPropertyChanged("IsDockLineShipVisible");
            }
        }

        bool _isDockLinePackageVisible;
        public bool IsDockLinePackageVisible
        {
            get => _isDockLinePackageVisible;
            set
            {
                _isDockLinePackageVisible = value;
                OnPropertyChanged("IsDockLinePackageVisible");
            }
        }

        bool _IsDockLinePackageEnabled;
        public bool IsDockLinePackageEnabled
        {
            get => _IsDockLinePackageEnabled;
            set
            {
                _IsDockLinePackageEnabled = value;
                OnPropertyChanged("IsDockLinePackageEnabled");
            }
        }

        bool _IsDockLineDoneEnabled;
        public bool IsDockLineDoneEnabled
        {
            get => _IsDockLineDoneEnabled;
            set
            {
                _IsDockLineDoneEnabled = value;
                OnPropertyChanged("IsDockLineDoneEnabled");
            }
        }

        bool _IsDockLineShipEnabled;
        public bool IsDockLineShipEnabled
        {
            get => _IsDockLineShipEnabled;
            set
            {
                _IsDockLineShipEnabled = value;
                OnPropertyChanged("IsDockLineShipEnabled");
            }
        }

        /// <summary>
        /// Passed as the source name to every error log call in this class.
        /// </summary>
        private string Logger = "MobileInventory.ViewModels.PackShipModelView";

        ShippingDoc _selectedShippingDoc;
        /// <summary>
        /// The doc chosen on the doc list page. The address and BOL properties below read through
        /// it, so they are only meaningful after SelectShippingDocCommand has set it.
        /// </summary>
        private ShippingDoc SelectedShippingDoc
        {
            get => _selectedShippingDoc;
            set
            {
                SetProperty(ref _selectedShippingDoc, value);
                OnPropertyChanged("SelectedShippingDoc");
            }
        }

        public string SelectedShippingDocCity
        {
            get
            {
                // A doc without a ship address yields empty strings rather than a null navigation
                // access.
                if (SelectedShippingDoc.IxShipAddrNavigation == null)
                    return "";
                else
                    return SelectedShippingDoc.IxShipAddrNavigation.City;
            }
        }

        public string SelectedShippingDocProvince
        {
            get
            {

                if (SelectedShippingDoc.IxShipAddrNavigation == null)
                    return "";
                else
                    return SelectedShippingDoc.IxShipAddrNavigation.IxProvinceNavigation.Name;
            }
        }

        public string SelectedShippingDocZipCode
        {
            get
            {
                if (SelectedShippingDoc.IxShipAddrNavigation == null)
                    return "";
                else
                    return SelectedShippingDoc.IxShipAddrNavigation.ZipCode;
            }
        }
       

        public string SelectedShippingDocShipName
        {
            get
            {
                return SelectedShippingDoc.ShipName;
            }
        }
        public string SelectedShippingDocBOLNumber
        {
            get
            {
                return SelectedShippingDoc.Bolnumber;
            }
        }

        /// <summary>
        /// Derived from SelectedDockLineItem. The setter of SelectedDockLineItem raises this name
        /// so bound labels refresh.
        /// </summary>
        public string SelectedDockLineItemDescription
        {
            get {
                if (SelectedDockLineItem == null)
                    return "";
                else
                    return SelectedDockLineItem.IxItemNavigation.Description;
            }
        }


        ExtOrderLine _selectedDockLineItem;
        public ExtOrderLine SelectedDockLineItem
        {
            get => _selectedDockLineItem;
            set
            {
                SetProperty(ref _selectedDockLineItem, value);
                OnPropertyChanged("SelectedDockLineItem");
                OnPropertyChanged("SelectedDockLineItemDescription");
            }
        }

        ShippingDocPackage _selectedShippingDockPackage;
        /// <summary>
        /// A package built from entered dimensions but not yet saved. ProcessShippingPackageCommand
        /// inserts it, and it is set back to null once the insert succeeds.
        /// </summary>
        public ShippingDocPackage SelectedShippingDockPackage
        {
            get => _selectedShippingDockPackage;
            set
            {
                SetProperty(ref _selectedShippingDockPackage, value);
            }
        }

        string _selectedShippingDockTrackingNumber;
        /// <summary>
        /// Tracking number applied to the pending package. An empty value is stored as null when
        /// the package is inserted.
        /// </summary>
        public string SelectedShippingDockTrackingNumber
        {
            get => _selectedShippingDockTrackingNumber;
            set
            {
                SetProperty(ref _selectedShippingDockTrackingNumber, value);
            }
        }


        /********************* Constructors ***************************/
        public PackShipModelView(IPageService pageService)
        {
            // Set View Model Properties
            _pageService = pageService;

            // Commands
            OnCancelButtonCommand = new Xamarin.Forms.Command(async () => await CancelButtonCommand());
            // The select commands take the tapped item as their parameter. The count and dimension
            // commands take values produced by the quantity and package pages.
            OnSelectShippingDocCommand = new Xamarin.Forms.Command<ShippingDoc>(async (ShippingDoc vm) => await SelectShippingDocCommand(vm));
            OnSelectShippingDockLineCommand = new Xamarin.Forms.Command<ExtOrderLine>(async (ExtOrderLine vm) => await SelectShippingDockLineCommand(vm));
            OnShowScanButtonCommand = new Xamarin.Forms.Command<string>(async (string vm) => await ShowScanCommand(vm));
            OnUnShipButtonCommand = new Xamarin.Forms.Command(async () => await UnShipButtonCommand());
            OnShipButtonCommand = new Xamarin.Forms.Command(async () => await ShipButtonCommand());
            OnCountDoneButtonCommand = new Xamarin.Forms.Command<int>(async (int vm) => await CountDoneButtonCommand(vm));
            OnShipPackageButtonCommand = new Xamarin.Forms.Command(async () => await ShipPackageButtonCommand());
            OnShipPackageDoneButtonCommand = new Xamarin.Forms.Command<Dimension>(async (Dimension vm) => await ShipPackageDoneButtonCommand(vm));
            OnSkipTrackingNumberCommand = new Xamarin.Forms.Command(async () => await SkipTrackingNumberCommand());
            OnShippingDockLineDoneButtonCommand = new Xamarin.Forms.Command(async () => await ShippingDockLineDoneButtonCommand());

            // Subscribed before OrderLines and ShipStatus are first assigned, so those assignments
            // already trigger the scan-state and doc-list loads.
            PropertyChanged += PackShipModelView_PropertyChanged;
            // Zebra property changed
            ZebraPropertyChanged += PackShipModelView_ZebraPropertyChanged;

            // collections
            OrderLines = new ObservableCollection<ExtOrderLine>();

            // Lookup
            Task.Run(async () =>
            {
                // Blocks the constructor until the status lookup is loaded. Setting ShipStatus
                // inside the task raises the notification that loads ShippingDocs.
                var _ShipStatus = await ShipStatusStore.Get();
                return (ShipStatus = new List<ShipStatu>(_ShipStatus));
            }).Wait();

            // Applied after the SetScanState run caused by the empty OrderLines assignment, so
            // these two values are the initial state of the page.
            IsDockLineScanVisible = true;
            IsDockLineDoneVisible = false;

            IsPhoneDevice = App.IsPhone;
        }

        /********************* EVENTS *********************************/

        private void PackShipModelView_ZebraPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The current page decides what a hardware scan means: item and serial scans only
            // count on the order line page, and unrecognised codes only count on the tracking
            // page.
            string _currentPage = _pageService.GetCurrentPageName();

            // Only events whose runtime type is named ZebraScanEventArgs are handled here. The
            // general PropertyChanged handler skips the same type.
            if (e.GetType().Name.Equals("ZebraScanEventArgs"))
            { 
                // The work runs on the main thread because it sets bound properties and navigates.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // ItemScanRaised
                    if (e.PropertyName.Equals("ScannedItem"))
                    {
                        if (_currentPage.Equals("PackShipOrderLineView"))
                        {
                            // Non-serialized items go to the quantity page for a count. A
                            // serialized item scanned as a plain item gets the error sound, since
                            // such items must be shipped by serial.
                            if (!Item.Serialize)
                            {
                                // The scanned item is matched to the first order line with the
                                // same IxItem. When no line matches, nothing happens and no sound
                                // plays.
                                SelectedDockLineItem = OrderLines.Where(ol => ol.IxItemNavigation.IxItem.Equals(Item.IxItem)).FirstOrDefault();
                                if (SelectedDockLineItem != null)
                                {
                                    await _pageService.PushAsync(new PackShipQuantityView(this));
                                }
                            }
                            else
                            {
                                App.PlayAlpha(new List<string> { "error" });
                            }
                            IsLoading = false;
                        }
                        else
                        {
                            App.PlayAlpha(new List<string> { "error" });
                        }
                    }

                    // SerialScanRaised
                    if (e.PropertyName.Equals("ScannedSerialNumber"))
                    {
                        if (_currentPage.Equals("PackShipOrderLineView"))
                        {
                            SelectedDockLineItem = OrderLines.Where(ol => ol.IxItemNavigation.IxItem.Equals(Item.IxItem)).FirstOrDefault();
                            if (SelectedDockLineItem != null)
                            {
                                // Each serial scan ships exactly one unit, and only while the line
                                // is below its ordered Quantity. For example, Quantity 3 with
                                // ShippedQty 3 plays the error sound.
                                if (SelectedDockLineItem.Quantity > SelectedDockLineItem.ShippedQty)
                                {
                                    SelectedDockLineItem.ShippedQty = 1;
                                    // ProcessShippingLine rejects a serial already recorded on
                                    // this order line, so scanning the same serial twice returns
                                    // false and plays the error sound.
                                    var _result = await ProcessShippingLine();
                                    if (_result)
                                    {
                                        await GetShippingOrderLines();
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
                                App.PlayAlpha(new List<string> { "error" });
                            }
                            IsLoading = false;
                        }
                    }

                    // tracking number scan
                    if (e.PropertyName.Equals("ScannedUnrecognised"))
                    {
                        if (_currentPage.Equals("PackShipTrackingView"))
                        {
                            IsLoading = false;
                            // On the tracking page any code the scanner does not recognise is
                            // taken as the tracking number, and the pending package is saved
                            // straight away.
                            SelectedShippingDockTrackingNumber = ScannedUnrecognised;
                            bool _result = await ProcessShippingPackageCommand();
                            if (_result)
                            {
                                // Once saved, the pending package is cleared so a later package
                                // starts fresh. The reload shows the new package ids, and the app
                                // returns to the order line page.
                                SelectedShippingDockPackage = null;
                                SelectedShippingDockTrackingNumber = "";

                                await GetShippingOrderLines();
                                await _pageService.PopToPageType(new PackShipOrderLineView(this));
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
                });
            }
        }

        /// <summary>
        /// This method is async void because it is an event handler, so exceptions from the store
        /// calls are not caught here.
        /// </summary>
        private async void PackShipModelView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!e.GetType().Name.Equals("ZebraScanEventArgs"))
            {
                // ShipStatus
                if (e.PropertyName.Equals("ShipStatus"))
                {
                    // When no status is named "Incomplete", DefaultIfEmpty supplies a blank
                    // ShipStatu, and its default IxShipStatus is used for the query.
                    ShipStatu _shipStatus = ShipStatus
                           .Where(s => s.Name.Equals("Incomplete"))
                           .DefaultIfEmpty(new ShipStatu())
                           .FirstOrDefault();

                    var _ShippingDocs = await ShippingDocStore.GetBy(_shipStatus.IxShipStatus);
                    ShippingDocs = new ObservableCollection<ShippingDoc>(_ShippingDocs);
                }

                // Any replacement of OrderLines recomputes the button state.
                if (e.PropertyName.Equals("OrderLines"))
                {
                    await SetScanState();
                }
            }
        }


        /********************* Command Handlers ***********************/

        private async Task BindOrderLines()
        {
            // Copies the current lines into a new collection and assigns it, so bindings receive a
            // new instance. SetScanState then runs once from the OrderLines notification and once
            // more from the explicit call below.
            var _temp = new ObservableCollection<ExtOrderLine>();
            foreach (ExtOrderLine _ol in OrderLines)
            {
                _temp.Add(_ol);
            }
            OrderLines.Clear();
            OrderLines = _temp;

            await SetScanState();
        }

        private async Task GetShippingOrderLines()
        {
            try
            {
                // Reloads the lines of the selected doc. On failure the error is logged,
                // OrderLines keeps its previous content, and callers carry on.
                var _orders = await OrderLineStore.GetBy(SelectedShippingDoc.IxShippingDoc);
                OrderLines = new ObservableCollection<ExtOrderLine>(_orders);
            }
            catch (Exception _e)
            {
                await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), _e.Message);
            }
        }
        private async Task CancelButtonCommand()
        {
            // Cancel only pops one page. Leaving the doc list clears every selection, and leaving
            // the order line page clears only the selected line.
            Type _actievView = _pageService.ActiveView;
            if (_actievView.Name.Equals("PackShipShippingDocView"))
            {
                await Clear();
            } else if (_actievView.Name.Equals("PackShipOrderLineView"))
            {
                SelectedDockLineItem = null;
            }

            await _pageService.PopAsync();
        }

        private async Task UnShipButtonCommand()
        {
            try
            {
                // Un-ships every line whose ShippedQty equals its Quantity, not just the selected
                // line.
                var lineItems = OrderLines.Where(ol => ol.Quantity.Value.Equals(ol.ShippedQty)).ToList();
                foreach (var ol in lineItems)
                {
                    // Captures the package id before the line is detached from it, using -1 when
                    // the line had no package, so the package can be deleted after the line and
                    // its shipping lines.
                    int IxShippingDocPackage = (int)(ol.IxShippingDocPackage != null ? ol.IxShippingDocPackage : -1);
                    ol.IxShippingDocPackage = null;
                    await OrderLineStore.Update(ol);
                    var _shippingLine = await ShippingLineStore.GetBy(ol.IxOrderLine);
                    foreach (var _sl in _shippingLine)
                    {
                        await ShippingLineStore.Delete(_sl.IxShippingLine);
                    }
                    // Only positive ids are deleted, so the -1 used for an unpacked line skips the
                    // package delete.
                    if (IxShippingDocPackage > 0)
                        await ShippingDocPackageStore.Delete(IxShippingDocPackage);
                }

                // The reload that follows resets the button state through the OrderLines
                // notification.
                await GetShippingOrderLines();
            }
            catch (Exception _e)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), _e.Message);
            }
        }

        /// <summary>
        /// The quantity page passes the typed count. It replaces ShippedQty rather than adding to
        /// it, and ProcessShippingLine writes that value to the shipping line.
        /// </summary>
        private async Task CountDoneButtonCommand(int count)
        {
            SelectedDockLineItem.ShippedQty = count;
            var _result = await ProcessShippingLine();
            if (_result)
            {
                await GetShippingOrderLines();
                // On success the app returns to the order line page, and the reload shows the new
                // shipped total.
                await _pageService.PopToPageType(new PackShipOrderLineView(this));
            }
            else
            {
                App.PlayAlpha(new List<string> { "error" });
            }
        }


        private async Task SelectShippingDocCommand(ShippingDoc vm)
        {
            if (vm is null)
                return;

            // Lines are loaded before the page is pushed, so the page opens with data already
            // bound.
            SelectedShippingDoc = vm;
            await GetShippingOrderLines(); 
            await _pageService.PushAsync(new PackShipOrderLineView(this));
        }

        private async Task SelectShippingDockLineCommand(ExtOrderLine vm)
        {
            if (vm is null)
                return;

            SelectedDockLineItem = vm;

            // Chooses Ship or Un-Ship for the tapped line. A packed line shows Un-Ship. An
            // unpacked line below its Quantity shows Ship, for example 3 of 5. An unpacked line
            // with ShippedQty equal to or above Quantity shows Un-Ship.
            IsDockLinePackageVisible = false;
            IsDockLineShipEnabled = true;

            if (vm.IxShippingDocPackage != null)
            {
                IsDockLineUnShipVisible = true;
                IsDockLineShipVisible = false;
            }
            else
            {
                if (SelectedDockLineItem.ShippedQty < vm.Quantity)
                {
                    IsDockLineShipVisible = true;
                    IsDockLineUnShipVisible = false;
                }
                else{
                    IsDockLineShipVisible = false;
                    IsDockLineUnShipVisible = true;
                }
            }

            // Serialized items cannot be shipped by count, so the Ship button is disabled and only
            // serial scans can ship them.
            if (SelectedDockLineItem.IxItemNavigation.Serialize)
            {
                IsDockLineShipEnabled = false;
            }

            OnPropertyChanged("SelectedDockLineItemDescription");
        }

        private async Task ShipPackageButtonCommand()
        {
            // Counts lines that are fully shipped and have no package yet. At least one is needed
            // to open the package page; with none, only the error sound plays.
            var Count = OrderLines.Where(ol => ol.IxShippingDocPackage.HasValue.Equals(false) && ol.Quantity.Value.Equals(ol.ShippedQty)).ToList().Count;
            if (Count > 0)
            {
                await _pageService.PushAsync(new PackShipPackageView(this));
            }
            else {
                App.PlayAlpha(new List<string> { "error" });
            }
        }

        private async Task ShipPackageDoneButtonCommand(Dimension item)
        {
            // Checked again before the package is built. When the count is zero the method returns
            // without navigation or sound.
            var Count = OrderLines.Where(ol => ol.IxShippingDocPackage.HasValue.Equals(false) && ol.Quantity.Value.Equals(ol.ShippedQty)).ToList().Count;
            if (Count > 0)
            {
                // The package is held in memory only. The entered Length goes to Depth, and the
                // record is inserted on the tracking page by a scan or by skipping.
                var newPackage = new ShippingDocPackage
                {
                    IxShippingDoc = SelectedShippingDoc.IxShippingDoc,
                    Height = item.Height,
                    Width = item.Width,
                    Depth = item.Length,
                    Weight = item.Weight
                };
                SelectedShippingDockPackage = newPackage;
                await _pageService.PushAsync(new PackShipTrackingView(this));
            }
        }

        private async Task SkipTrackingNumberCommand()
        {
            // Saves the pending package with whatever tracking number is set. After a Clear or an
            // earlier save that is empty, so it is stored as null.
            bool _result = await ProcessShippingPackageCommand();
            if (_result)
            {
                SelectedShippingDockPackage = null;
                SelectedShippingDockTrackingNumber = "";

                await GetShippingOrderLines();
                await _pageService.PopToPageType(new PackShipOrderLineView(this));
            }
            else
            {
                App.PlayAlpha(new List<string> { "error" });
            }
        }

        /// <summary>
        /// Returns true only after the package insert returns a positive id and every eligible line
        /// has been updated. It returns false when no package is pending, the id is not positive,
        /// or a store call throws. A throw partway through leaves the earlier line updates in
        /// place.
        /// </summary>
        private async Task<bool> ProcessShippingPackageCommand()
        {
            bool result = false;
            try
            {
                if (SelectedShippingDockPackage != null)
                {
                    SelectedShippingDockPackage.TrackingNumber = string.IsNullOrEmpty(SelectedShippingDockTrackingNumber) ? null : SelectedShippingDockTrackingNumber;
                    ShippingDocPackage _result = await ShippingDocPackageStore.Insert(SelectedShippingDockPackage);
                    if (_result.IxShippingDocPackage > 0)
                    {
                        // The same rule as the package button: lines fully shipped with no package
                        // join this package.
                        var lineItems = OrderLines.Where(ol => ol.IxShippingDocPackage.HasValue.Equals(false) && ol.Quantity.Value.Equals(ol.ShippedQty)).ToList();
                        foreach (var ol in lineItems)
                        {
                            ol.IxShippingDocPackage = _result.IxShippingDocPackage;
                            await OrderLineStore.Update(ol);
                        }
                        result = true;
                    }
                }
            }
            catch (Exception _e)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), _e.Message);
            }

            return result;
        }

        /// <summary>
        /// Opens the quantity page for the selected non-serialized line. With no line selected, or
        /// a serialized one, it only plays the error sound.
        /// </summary>
        private async Task ShipButtonCommand()
        {
            if (SelectedDockLineItem != null)
            {
                if (SelectedDockLineItem.IxItemNavigation.Serialize) 
                {
                    App.PlayAlpha(new List<string> { "error" });
                }
                else{
                    await _pageService.PushAsync(new PackShipQuantityView(this));
                }
            }
            else
            {
                App.PlayAlpha(new List<string>{ "error"}); 
            }
        }

        private async Task ShipDoclLine()
        {

        }


        /// <summary>
        /// The sender names the page that asked for the scan and picks which handlers are attached.
        /// A new ScanViewModel and ScanPage are made on each call, so handlers never pile up on an
        /// old scanner.
        /// </summary>
        private async Task ShowScanCommand(string sender)
        {
            // The handlers and the cancel event clear IsLoading again. With a sender that matches
            // no case, no handler is attached but the scan page is still pushed.
            IsLoading = true;

            var ScanVm = new ScanViewModel(_pageService);
            var _ScanPage = new ScanPage(ScanVm);
            try
            {
                switch (sender)
                {
                    case "PackShipOrderLineView":
                        ScanVm.ItemScanRaised += async (object source, ZXingScanEventArgs e) =>
                        { 
                            // Mirrors the hardware item scan, with the item taken from the camera
                            // event args instead of Item.
                            if (!e.Item.Serialize)
                            {
                                SelectedDockLineItem = OrderLines
                                                        .Where(ol => ol.IxItemNavigation.IxItem.Equals(e.Item.IxItem))
                                                        .FirstOrDefault();
                                if (SelectedDockLineItem != null)
                                {
                                   await _pageService.PushAsync(new PackShipQuantityView(this));
                                }
                            }
                            else
                            {
                                App.PlayAlpha(new List<string> { "error" });
                            }
                            IsLoading = false;
                        };

                        ScanVm.SerialScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            SelectedDockLineItem = OrderLines
                                                    .Where(ol => ol.IxItemNavigation.IxItem.Equals(e.Item.IxItem))
                                                    .FirstOrDefault();
                            if (SelectedDockLineItem != null)
                            {
                                if (SelectedDockLineItem.Quantity > SelectedDockLineItem.ShippedQty)
                                {
                                    // The serial and its SerialItem are stored before
                                    // ProcessShippingLine runs, because that method reads
                                    // SerialItem to detect a duplicate and to fill IxSerialItem.
                                    _ScannedSerialNumber = e.Result.Text;
                                    SerialItem = e.SerialItem;
                                    SelectedDockLineItem.ShippedQty = 1;
                                    var _result = await ProcessShippingLine();
                                    if (_result)
                                    {
                                        await GetShippingOrderLines();
                                        // On success the camera path pops the scan page to return
                                        // to the order line page.
                                        await _pageService.PopAsync();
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
                                App.PlayAlpha(new List<string> { "error" });
                            }
                            IsLoading = false;
                        };

                        ScanVm.ScannedUnrecognisedScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            // On the order line page an unrecognised code cannot be an item or
                            // serial, so it only plays the error sound.
                            App.PlayAlpha(new List<string> { "error" });
                        };
                        ScanVm.ScannedCancelCommand += async (object source, EventArgs e) =>
                        {
                            IsLoading = false;
                        };
                        break;

                    case "PackShipTrackingView":
                        ScanVm.ScannedUnrecognisedScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            IsLoading = false;
                            // The camera result text becomes the tracking number, handled the same
                            // way as a hardware scan on the tracking page.
                            SelectedShippingDockTrackingNumber = e.Result.Text;
                            bool _result = await ProcessShippingPackageCommand();
                            if (_result)
                            {
                                SelectedShippingDockPackage = null;
                                SelectedShippingDockTrackingNumber = "";

                                await GetShippingOrderLines();
                                await _pageService.PopToPageType(new PackShipOrderLineView(this));
                            }
                            else
                            {
                                App.PlayAlpha(new List<string> { "error" });
                            }
                        };
                        ScanVm.ScannedCancelCommand += async (object source, EventArgs e) =>
                        {
                            IsLoading = false;
                        };
                        break;
                }

                await _pageService.PushAsync(_ScanPage);
            }
            catch (Exception _e)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), _e.Message);
            }
        }

        /// <summary>
        /// Sets three flags: some line is below its Quantity, some line is fully shipped, and every
        /// line has a package. An empty list leaves the first two false and the third true.
        /// </summary>
        private async Task SetScanState()
        {
            bool _IsDockLineScanVisible = false;
            bool _IsDockLineDoneVisible = false;
            bool _IsDockLinePackageVisible = true;

            foreach (var lineItem in OrderLines)
            {
                if (!lineItem.ShippedQty.Equals(lineItem.Quantity.Value))
                {
                    _IsDockLineScanVisible = true;
                }
                else
                {
                    _IsDockLineDoneVisible = true;
                }

                if (lineItem.IxShippingDocPackage == null)
                {
                    _IsDockLinePackageVisible = false;
                }
            }

            // On a phone with unshipped lines the Scan button shows and Done hides. Every other
            // case hides Scan and shows Done, enabled only when every line is packed.
            if (_IsDockLineScanVisible && IsPhoneDevice)
            {
                IsDockLineScanVisible = true;
                IsDockLineDoneVisible = false;
            }
            else
            {
                if (_IsDockLinePackageVisible)
                {
                    IsDockLineDoneEnabled = true;
                    // When every line is packed, the local fully-shipped flag is cleared, so the
                    // last line below disables the package button.
                    _IsDockLineDoneVisible = false;
                }
                else 
                {
                    IsDockLineDoneEnabled = false;
                    IsDockLinePackageEnabled = true;
                }
                IsDockLineScanVisible = false;
                IsDockLineDoneVisible = true;                
            }


            // The package button's final state comes from the local flag alone, so it overrides
            // the true set above. Example: lines at 2 of 2 with no package and 1 of 3 give Package
            // enabled. Two packed lines at 2 of 2 give Package disabled and Done enabled.
            IsDockLinePackageEnabled = _IsDockLineDoneVisible;
        }

        private async Task ShippingDockLineDoneButtonCommand()
        {
            try
            {
                // Marks the doc with the status named "Shipped" and saves it.
                var shippedStatus = ShipStatus.Where(s => s.Name.Equals("Shipped")).FirstOrDefault();
                SelectedShippingDoc.IxShipStatus = shippedStatus.IxShipStatus;
                var result = await ShippingDocStore.Update(SelectedShippingDoc);
                if (result)
                {
                    // Raising ShipStatus reloads the Incomplete doc list so the shipped doc drops
                    // out before the page is popped.
                    OnPropertyChanged("ShipStatus");
                    await _pageService.PopAsync();
                }
            }
            catch (Exception _e)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), _e.Message);
            }
        }


        /// <summary>
        /// Turns the selected line's ShippedQty into a shipping line. Non-serialized lines keep a
        /// single shipping line whose Quantity is overwritten. Serialized lines get one new
        /// shipping line per serial, each with ShippedQty 1.
        /// </summary>
        private async Task<bool> ProcessShippingLine()
        {
            bool result = false;
            try
            {
                var _shippingLines = await ShippingLineStore.GetBy(SelectedDockLineItem.IxOrderLine);
                // When a non-serialized line already has shipping lines, only the first is
                // updated. For example, a recount of 4 sets its Quantity to 4, not to the old
                // value plus 4.
                if (_shippingLines.Count > 0 && !SelectedDockLineItem.IxItemNavigation.Serialize)
                {
                    var _shippingLine = _shippingLines.First();
                    _shippingLine.Quantity = SelectedDockLineItem.ShippedQty;

                    result = await ShippingLineStore.Update(_shippingLine);
                }
                else
                {
                    bool isSerialScan = false;
                    // Rejects a serial already recorded on this order line, so a repeated scan
                    // returns false instead of inserting a second shipping line.
                    if (SelectedDockLineItem.IxItemNavigation.Serialize)
                        isSerialScan = _shippingLines.Any(sl => sl.IxSerialItem.Equals(SerialItem.IxSerialItem));

                    if (!isSerialScan)
                    {
                        var line = new ShippingLine
                        {
                            IxItem = SelectedDockLineItem.IxItemNavigation.IxItem,
                            IxOrderLine = SelectedDockLineItem.IxOrderLine,
                            IxSerialItem = SelectedDockLineItem.IxItemNavigation.Serialize ? SerialItem.IxSerialItem : (int?)null,
                            Quantity = SelectedDockLineItem.ShippedQty,
                            EnteredDate = DateTime.Now
                        };

                        var result_ = await ShippingLineStore.Insert(line);
                        // The insert counts as a success only when the store returns a positive
                        // id. Any exception is logged and the method returns false.
                        result = result_.IxShippingLine > 0;
                    }
                    else
                        result = false;
                }
            }
            catch (Exception _e)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), _e.Message);
            }

            return result;
        }

        /// <summary>
        /// Resets every selection used across the pack and ship pages. The tracking number becomes
        /// empty, which a later package insert stores as null.
        /// </summary>
        async Task Clear()
        {
            SelectedShippingDoc = null;
            SelectedDockLineItem = null;
            SelectedShippingDockPackage = null;
            SelectedShippingDockTrackingNumber = "";
        }
    }
}
