/*
 * Moves stock of one item between bins of App.IxWarehouse through a chain of pages that all share
 * this one instance, so state set on one page is read on the next. Scans come from the hardware
 * scanner via ZebraPropertyChanged or from a camera ScanPage wired by ShowScanCommand, each
 * accepted only on its own page. A plain item goes item scan, source bin, quantity, destination; a
 * serialized one goes from its serial scan straight to the destination. LocationToSetEvent
 * resolves the destination and LocationBinItemMove writes the move through the stores.
 */
using MobileInventory.Classes;
using Xamarin.Auth;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using zendelor.entity.core.models;
using MobileInventory.Services;
using MobileInventory.Views;
using MobileInventory.Models;

namespace MobileInventory.ViewModels
{
    public class ItemMoveModelView : BarcodeScanner
    {
        private readonly IPageService _pageService;
        private string _LocationToAisle;
        private string _LocationToShelf;
        private string _LocationToBin;
        /// <summary>
        /// Source bin record for a plain item. It is set by the list choice or, when only one bin
        /// holds the item, directly by UpcScannedEvent, and it is read by LocationToSetEvent and
        /// LocationBinItemMove.
        /// </summary>
        private LocationBinItem _SelectedLocationBinItem;
        /// <summary>
        /// Resolved destination bin. Null means there is no valid destination yet, and
        /// LocationBinItemMove refuses to move while it is null.
        /// </summary>
        private LocationBin _SelectedToLocationBin;
        /// <summary>
        /// Units to move for a plain item; the serialized path in LocationBinItemMove does not read
        /// it.
        /// </summary>
        private int _Quantity;
        private bool _IsLocationItemCountVisible;
        private bool _IsLocationItemNextEnabled;
        public string PageTitle
        {
            get
            {
                return "Item Move";
            }
        }
        public string LocationToAisle
        {
            get { return _LocationToAisle; }
            set
            {
                _LocationToAisle = value;
                OnPropertyChanged("LocationToAisle");
            }
        }
        public string LocationToShelf
        {
            get { return _LocationToShelf; }
            set
            {
                _LocationToShelf = value;
                OnPropertyChanged("LocationToShelf");
            }
        }
        public string LocationToBin
        {
            get { return _LocationToBin; }
            set
            {
                _LocationToBin = value;
                OnPropertyChanged("LocationToBin");
            }
        }
        public LocationBin SelectedToLocationBin
        {
            get { return _SelectedToLocationBin; }
            set
            {
                _SelectedToLocationBin = value;
                OnPropertyChanged("SelectedToLocationBin");
            }
        }
        public ICommand OnCancelButtonCommand { get; private set; }
        public ICommand OnShowScanButtonCommand { get; private set; }
        public ICommand OnAddToMoveQuantityItemButtonCommand { get; private set; }
        public ICommand OnSelectLocationBinItemCommand { get; private set; }
        public ICommand OnLocationBinItemDoneButtonCommand { get; private set; }
        public ICommand OnItemMoveToLocationDoneClick { get; private set; }
        public int Quantity
        {
            get { return _Quantity; }
            set
            {
                _Quantity = value;
                OnPropertyChanged("Quantity");
            }
        }
        public bool IsLocationItemCountVisible
        {
            get { return _IsLocationItemCountVisible; }
            set
            {
                _IsLocationItemCountVisible = value;
                OnPropertyChanged("IsLocationItemCountVisible");
            }
        }
        public bool IsLocationItemNextEnabled
        {
            get { return _IsLocationItemNextEnabled; }
            set
            {
                _IsLocationItemNextEnabled = value;
                OnPropertyChanged("IsLocationItemNextEnabled");
            }
        }
        public LocationBinItem SelectedLocationBinItem
        {
            get { return _SelectedLocationBinItem; }
            set
            {
                _SelectedLocationBinItem = value;
                OnPropertyChanged("SelectedLocationBinItem");
            }
        }

        /// <summary>
        /// Holds the BinQty of the entry chosen in the list. As an auto-property it raises no
        /// change itself, so SelectLocationBinItemCommand raises it by name.
        /// </summary>
        public object SelectedLocationItemCount { get; internal set; }
        /// <summary>
        /// Source name passed to WriteErrorAsync when a step fails.
        /// </summary>
        private string Logger = "MobileInventory.ViewModels.ItemMoveModelView";
        /// <summary>
        /// Entries for the bin-choice page, filled by UpcScannedEvent only when more than one bin
        /// holds the item.
        /// </summary>
        public ObservableCollection<ExtLocationBinItem> LocationBinItems { get; set; } = new ObservableCollection<ExtLocationBinItem>();
        /// <summary>The number of bins in the list the bin page shows.</summary>
        public int ItemCountActiveList => LocationBinItems.Count;
        public bool IsListLoading { get; set; }
        public ItemMoveModelView(IPageService pageService)
        {
            _pageService = pageService;
            this.IsPhoneDevice = App.IsPhone;
            OnCancelButtonCommand = new Command(async () => await CancelButtonCommand());
            OnShowScanButtonCommand = new Command<string>(async (string sender) => await ShowScanCommand(sender));
            OnAddToMoveQuantityItemButtonCommand = new Command<int>(async (int sender) => await AddToMoveQuantityItemButtonCommand(sender));
            OnSelectLocationBinItemCommand = new Command<ExtLocationBinItem>(async (ExtLocationBinItem vm) => await SelectLocationBinItemCommand(vm));
            OnLocationBinItemDoneButtonCommand = new Command(async () => await LocationBinItemDoneButtonCommand());
            OnItemMoveToLocationDoneClick = new Command(async () => await ItemMoveToLocationDoneClick());
            // Hardware scanner results reach this instance through
            // ItemMoveModelView_ZebraPropertyChanged.
            this.ZebraPropertyChanged += ItemMoveModelView_ZebraPropertyChanged;
        }
        /// <summary>
        /// Routes a hardware scan by its kind and by the page on top of the stack. A scan that
        /// arrives on the wrong page only plays the error sound.
        /// </summary>
        private void ItemMoveModelView_ZebraPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string _currentPage;
            // Only events whose argument type is named ZebraScanEventArgs are handled; other
            // property changes raised on this event are ignored.
            if (e.GetType().Name.Equals("ZebraScanEventArgs"))
            {
                // The page name is read before switching to the main thread, so routing uses the
                // page that was current when the scan arrived.
                _currentPage = _pageService.GetCurrentPageName();
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (e.PropertyName.Equals("ScannedItem"))
                    {
                        if (_currentPage.Equals("ItemMoveUpcView"))
                        {
                            // A serialized item is refused on the item-scan path. The
                            // ScannedSerialNumber branch below is the one that leads to
                            // SerialScannedEvent.
                            if (!this.Item.Serialize)
                            {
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
                    else if (e.PropertyName.Equals("ScannedBin"))
                    {
                        if (_currentPage.Equals("ItemMoveToLocationView"))
                        {
                            // The scanned bin fills the destination fields.
                            // ItemMoveToLocationDoneClick then looks the bin up again and performs
                            // the move, so one scan both sets the destination and completes the
                            // move.
                            this.LocationToAisle = this.ScannedAisle;
                            this.LocationToShelf = this.ScannedShelf;
                            this.LocationToBin = this.ScannedBin;
                            await LocationToSetEvent();
                            await ItemMoveToLocationDoneClick();
                        }
                        else
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        }
                    }
                    else if (e.PropertyName.Equals("ScannedSerialNumber"))
                    {
                        if (_currentPage.Equals("ItemMoveUpcView"))
                        {
                            await SerialScannedEvent();
                        }
                        else
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        }
                    }
                    else if (e.PropertyName.Equals("ScannedUnrecognised"))
                    {
                        App.PlayAlpha(new List<string>() { "error" });
                    }
                });
            }
        }
        /// <summary>
        /// Leaves the flow by going back to the TransferMenuView page type through PopToPageType.
        /// </summary>
        private async Task CancelButtonCommand()
        {
            await _pageService.PopToPageType(new TransferMenuView());
        }

        /// <summary>
        /// Opens a camera ScanPage for the page named by sender. A new ScanViewModel is built on
        /// each call, so handlers from earlier scan pages are not attached to this one.
        /// </summary>
        private async Task ShowScanCommand(string sender)
        {
            ScanViewModel ScanViewModel = new ScanViewModel(_pageService);

            var scanPage = new ScanPage(ScanViewModel);
            switch (sender)
            {
                // On the item page, a plain item goes to UpcScannedEvent. A serial-number scan
                // stores both Item and SerialItem before SerialScannedEvent. A serialized item
                // scanned by UPC and any bin label play the error sound.
                case "ItemMoveUpcView":
                    {
                        ScanViewModel.ItemScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            if (!e.Item.Serialize)
                            {
                                this.Item = e.Item;
                                await UpcScannedEvent();
                            }
                            else
                            {
                                App.PlayAlpha(new List<string>() { "error" });
                            }
                        };
                        ScanViewModel.SerialScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            this.Item = e.Item;
                            this.SerialItem = e.SerialItem;
                            await SerialScannedEvent();
                        };
                        ScanViewModel.LocationScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            IsLoading = false;
                            App.PlayAlpha(new List<string>() { "error" });
                        };
                        ScanViewModel.ScannedUnrecognisedScanRaised += (object source, ZXingScanEventArgs e) =>
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        };
                        ScanViewModel.ScannedCancelCommand += async (object source, EventArgs e) =>
                        {
                            IsLoading = false;
                        };

                    }
                    break;
                // On the destination page only bin labels are accepted; serial and unrecognised
                // scans play the error sound.
                case "ItemMoveToLocationView":
                    {
                        ScanViewModel.LocationScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            // The label text must hold at least three dash-separated parts, read
                            // as aisle, shelf and bin. For example, "A-03-2" gives aisle "A",
                            // shelf "03" and bin "2", and any fourth part is ignored.
                            var parts = e.Result.Text.Split('-');
                            this.LocationToAisle = parts[0];
                            this.LocationToShelf = parts[1];
                            this.LocationToBin = parts[2];
                            await LocationToSetEvent();
                            await ItemMoveToLocationDoneClick();
                        };
                        ScanViewModel.SerialScanRaised += async (object source, ZXingScanEventArgs e) =>
                        {
                            IsLoading = false;
                            App.PlayAlpha(new List<string>() { "error" });
                        };

                        ScanViewModel.ScannedUnrecognisedScanRaised += (object source, ZXingScanEventArgs e) =>
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        };
                        ScanViewModel.ScannedCancelCommand += async (object source, EventArgs e) =>
                        {
                            IsLoading = false;
                        };
                    }
                    break;
                // Any other sender still gets the scan page, but with no scan handlers attached.
                default:
                    break;
            }

            await _pageService.PushAsync(scanPage);

        }
        /// <summary>
        /// A null selection disables Next. Otherwise the entry becomes the source bin, which
        /// compiles because ExtLocationBinItem is assignable to LocationBinItem, and the count area
        /// is shown with its quantity.
        /// </summary>
        private async Task SelectLocationBinItemCommand(ExtLocationBinItem vm)
        {
            if (vm == null)
            {
                this.IsLocationItemNextEnabled = false;
            }
            else
            {
                this.SelectedLocationItemCount = vm.BinQty;
                this.SelectedLocationBinItem = vm;
                this.IsLocationItemCountVisible = true;
                this.IsLocationItemNextEnabled = true;
                OnPropertyChanged("SelectedLocationItemCount");
            }
        }
        /// <summary>
        /// Finds the bins that hold the scanned item and decides whether the user must choose one.
        /// </summary>
        private async Task UpcScannedEvent()
        {
            try
            {
                // Emptied first so that a second scan does not add its bins to the first scan's
                // list.
                this.LocationBinItems.Clear();
                List<LocationBinItem> items = await LocationBinItemStore.GetByIxItemIxLocation(this.Item.IxItem, App.IxWarehouse);
                // Bins with no stock are dropped. For example, bins holding 5, 0 and 3 leave two,
                // which sends the user to the list page.
                items = items.Where(i => i.BinQty > 0).ToList();
                if (items.Count > 1)
                {
                    // The list page is pushed before the entries are added. The
                    // ObservableCollection raises a change on each add, and ItemCountActiveList is
                    // raised by name because it is computed.
                    await _pageService.PushAsync(new ItemMoveLocationBinItemView(this));
                    foreach (LocationBinItem item in items)
                    {
                        ExtLocationBinItem extLocationBinItem = new ExtLocationBinItem(item);
                        extLocationBinItem.Name = $"{item.IxLocationBinNavigation.Aisle}-{item.IxLocationBinNavigation.Shelf}-{item.IxLocationBinNavigation.Bin}";
                        this.LocationBinItems.Add(extLocationBinItem);
                    }
                    OnPropertyChanged("LocationBinItems");
                    OnPropertyChanged("ItemCountActiveList");
                }
                else if (items.Count.Equals(1))
                {
                    // With a single bin there is nothing to choose, so it becomes the source and
                    // the list page is skipped.
                    this.SelectedLocationBinItem = items.First();

                    await _pageService.PushAsync(new ItemMoveQuantityView(this));
                }
                else
                {
                    // No bin holds stock of the item, so there is nothing to move.
                    App.PlayAlpha(new List<string>() { "error" });
                }
            }
            catch (Exception ex)
            {
                // Any failure from the store or from navigation is logged rather than shown to the
                // user.
                await _pageService.WriteErrorAsync("High", Logger, BaseViewModel.GetActualAsyncMethodName("UpcScannedEvent"), ex.Message);
            }
        }
        /// <summary>
        /// A serialized item skips bin choice and quantity, since the serial record carries its own
        /// bin. SerialItem must already be set by the scan.
        /// </summary>
        private async Task SerialScannedEvent()
        {
            try
            {
                await _pageService.PushAsync(new ItemMoveToLocationView(this));
            }
            catch (Exception ex)
            {
                await _pageService.WriteErrorAsync("High", Logger, BaseViewModel.GetActualAsyncMethodName("SerialScannedEvent"), ex.Message);
            }
        }
        /// <summary>
        /// The parameter shadows the property, so this.Quantity is needed to store it. The value is
        /// kept as given and is later subtracted from the source bin.
        /// </summary>
        private async Task AddToMoveQuantityItemButtonCommand(int Quantity)
        {
            this.Quantity = Quantity;
            await _pageService.PushAsync(new ItemMoveToLocationView(this));
        }
        /// <summary>
        /// Resolves the typed or scanned aisle, shelf and bin to a LocationBin in the current
        /// warehouse, then stores it as the destination or clears it.
        /// </summary>
        private async Task LocationToSetEvent()
        {
            LocationBin locationBin = await LocationBinStore.GetLocationBinBy(this.LocationToAisle, this.LocationToShelf, this.LocationToBin, App.IxWarehouse);
            {
                // A result whose IxLocationBin is not positive counts as not found.
                if (locationBin.IxLocationBin > 0)
                {
                    if (!this.Item.Serialize)
                    {
                        // A plain item may not be moved to the bin it comes from. The fields are
                        // cleared so the user scans again.
                        if (locationBin.IxLocationBin == this.SelectedLocationBinItem.IxLocationBin)
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                            this.LocationToAisle = "";
                            this.LocationToShelf = "";
                            this.LocationToBin = "";
                            this.SelectedToLocationBin = null;
                        }
                        else
                        {
                            this.SelectedToLocationBin = locationBin;
                        }
                    }
                    else
                    {
                        // For serialized items the same-bin check happens in LocationBinItemMove,
                        // against the serial record's bin.
                        this.SelectedToLocationBin = locationBin;
                    }
                }
                else
                {
                    // This writes the backing field, so no change notification for
                    // SelectedToLocationBin is raised on this path.
                    this._SelectedToLocationBin = null;
                    App.PlayAlpha(new List<string>() { "error" });
                }
            }
        }
        /// <summary>
        /// Re-resolves the destination from the current fields before moving, so a bin edited after
        /// an earlier lookup is checked again.
        /// </summary>
        public async Task ItemMoveToLocationDoneClick()
        {
            await LocationToSetEvent();
            await LocationBinItemMove();
        }
        public async Task LocationBinItemMove()
        {
            // Without a resolved destination nothing is written and only the error sound plays.
            if (this.SelectedToLocationBin != null)
            {
                if (this.Item.Serialize)
                {
                    // The serial record is read again by serial number and its known bin. It is
                    // moved only if it is found and its bin differs from the destination.
                    SerialItem serialItem = await SerialStore.GetItem(this.SerialItem.SerialNumber, this.SerialItem.IxLocationBin);
                    if (serialItem.IxSerialItem > 0 && this.SerialItem.IxLocationBin != this.SelectedToLocationBin.IxLocationBin)
                    {
                        serialItem.IxLocationBin = this.SelectedToLocationBin.IxLocationBin;
                        await SerialStore.Update(serialItem);
                        this.Clear();
                        await _pageService.PopToPageType(new ItemMoveUpcView());
                    }
                    else
                    {
                        this.LocationToAisle = "";
                        this.LocationToShelf = "";
                        this.LocationToBin = "";
                        this.SelectedToLocationBin = null;
                        App.PlayAlpha(new List<string>() { "error" });
                    }
                }
                else
                {
                    // The source record is re-read so the subtraction works on the stored quantity
                    // rather than the one loaded at scan time.
                    LocationBinItem SelectedLocationItem = await LocationBinItemStore.GetBy(this.SelectedLocationBinItem.IxLocationBin, this.SelectedLocationBinItem.IxItem);
                    if (SelectedLocationItem.IxLocationBinItem > 0)
                    {
                        // For example, a source holding 10, a destination holding 4 and Quantity 3
                        // give 7 and 7. With no destination record, a new one is inserted holding
                        // 3.
                        SelectedLocationItem.BinQty -= this.Quantity;
                        LocationBinItem SelectedToLocationItem = await LocationBinItemStore.GetBy(this.SelectedToLocationBin.IxLocationBin, this.SelectedLocationBinItem.IxItem);
                        if (SelectedToLocationItem.IxLocationBinItem > 0)
                        {
                            SelectedToLocationItem.BinQty += this.Quantity;
                            await LocationBinItemStore.Update(SelectedToLocationItem);
                        }
                        else
                        {
                            LocationBinItem insertItem = new LocationBinItem
                            {
                                IxItem = this.SelectedLocationBinItem.IxItem,
                                IxLocationBin = this.SelectedToLocationBin.IxLocationBin,
                                IxLocation = this.SelectedToLocationBin.IxLocation,
                                BinQty = this.Quantity
                            };
                            await LocationBinItemStore.Insert(insertItem);
                        }

                        // The source is saved only after the destination has been updated or
                        // inserted.
                        await LocationBinItemStore.Update(SelectedLocationItem);
                        this.Clear();
                        await _pageService.PopToPageType(new ItemMoveUpcView());
                    }
                    else
                    {
                        App.PlayAlpha(new List<string>() { "error" });
                    }
                }
            }
            else
            {
                App.PlayAlpha(new List<string>() { "error" });
            }
        }
        /// <summary>
        /// Resets only the destination text and the count area. The chosen source bin,
        /// SelectedToLocationBin and Quantity keep their values.
        /// </summary>
        public void Clear()
        {
            this.LocationToAisle = "";
            this.LocationToShelf = "";
            this.LocationToBin = "";
            this.IsLocationItemCountVisible = false;
        }
        /// <summary>
        /// Used after a bin is picked from the list. It continues to the quantity page with the
        /// source bin already set by SelectLocationBinItemCommand.
        /// </summary>
        public async Task LocationBinItemDoneButtonCommand()
        {
            await _pageService.PushAsync(new ItemMoveQuantityView(this));
        }
    }
}
