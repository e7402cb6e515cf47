using zendelor.entity.core.models;
using MobileInventory.Services;
using MobileInventory.ViewModels;
using System;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace MobileInventory.Classes
{
    // scanner description
    /*
     * 1.   An Item type barcode supplies an Item number
     * 2.   A Serialized type barcode supplies a SerialItem from which other properties are obatained
     * 3.   A pallet barcode is prefixed by PT%S
     * 4.   A location type barcode is formed by Asile-Shelf-Bin
     */
    public class BarcodeScanner : BaseViewModel
    {
        /// <summary>
        /// The backing field is public, so assigning it directly changes the value without raising
        /// the Zebra change. The scan handler relies on this to clear state silently.
        /// </summary>
        public string _ScannedItem;
        public string ScannedItem
        {
            get
            {
                return _ScannedItem;
            }
            set
            {
                _ScannedItem = value;
                // Assigning through the property raises a change tagged "Zebra". The same pattern
                // holds for every Scanned* property below.
                OnZebraPropertyChanged(nameof(ScannedItem), "Zebra");
            }
        }

        public string _ScannedSerialNumber;
        public string ScannedSerialNumber
        {
            get
            {
                return _ScannedSerialNumber;
            }
            set
            {
                _ScannedSerialNumber = value;
                OnZebraPropertyChanged(nameof(ScannedSerialNumber), "Zebra");
            }
        }

        public string _ScannedPallet;
        public string ScannedPallet
        {
            get
            {
                return _ScannedPallet;
            }
            set
            {
                _ScannedPallet = value;
                OnZebraPropertyChanged(nameof(ScannedPallet), "Zebra");
            }
        }

        private string _ScannedAisle;
        public string ScannedAisle
        {
            get
            {
                return _ScannedAisle;
            }
            set
            {
                _ScannedAisle = value;
                OnZebraPropertyChanged(nameof(ScannedAisle), "Zebra");
            }
        }

        private string _ScannedShelf;
        public string ScannedShelf
        {
            get
            {
                return _ScannedShelf;
            }
            set
            {
                _ScannedShelf = value;
                OnZebraPropertyChanged(nameof(ScannedShelf), "Zebra");
            }
        }

        private string _ScannedBin;
        public string ScannedBin
        {
            get
            {
                return _ScannedBin;
            }
            set
            {
                _ScannedBin = value;
                OnZebraPropertyChanged(nameof(ScannedBin), "Zebra");
            }
        }
        public string _ScannerStatus;
        public string ScannerStatus
        {
            get
            {
                return _ScannerStatus;
            }
            set
            {
                _ScannerStatus = value;
                OnZebraPropertyChanged(nameof(ScannerStatus), "Zebra");
            }
        }

        public string _ScannedPalletID;
        public string ScannedPalletID
        {
            get
            {
                return _ScannedPalletID;
            }
            set
            {
                _ScannedPalletID = value;
                OnZebraPropertyChanged(nameof(ScannedPalletID), "Zebra");
            }
        }

        private string _ScannedUnrecognised;
        public string ScannedUnrecognised
        {
            get
            {
                return _ScannedUnrecognised;
            }
            set
            {
                _ScannedUnrecognised = value;
                OnZebraPropertyChanged(nameof(ScannedUnrecognised), "Zebra");
            }
        }

        /// <summary>
        /// Item, SerialItem and LocationBin raise no change. The scan handler sets them before the
        /// matching Scanned* property fires, so a listener reacting to that change already sees
        /// them filled.
        /// </summary>
        private Item _Item;
        public Item Item
        {
            get { return _Item; }
            set { _Item = value; }
        }

        private SerialItem _SerialItem;
        public SerialItem SerialItem
        {
            get { return _SerialItem; }
            set { _SerialItem = value; }
        }
        
        private LocationBin _LocationBin;
        public LocationBin LocationBin
        {
            get
            {
                return _LocationBin;
            }
            set
            {
                _LocationBin = value;
            }
        }

        /// <summary>
        /// Passed as the logger name for every failure caught in the message handlers below.
        /// </summary>
        private string Logger = "MobileInventory.BarcodeScanner.ScannerData";

        /// <summary>
        /// Each Unsubscribe/Subscribe pair is keyed by a string literal rather than by this
        /// instance. That replaces any handler registered earlier under the same key, including one
        /// from a previous BarcodeScanner, so a printer choice or scan is handled once, not once
        /// per instance created.
        /// </summary>
        public BarcodeScanner()
        {
            IPageService _pageService = new PageService();
            // The Page may have registered as wanting notification on this Event
            // It is not known if more than one window has registered
            MessagingCenter.Unsubscribe<string, string>("DefaultPrinter", "PrinterData");
            // A null or empty printer name is ignored. The preference is saved for the current
            // user and warehouse before App.LastUsedPrinter changes, so a failed save leaves the
            // last-used printer as it was.
            MessagingCenter.Subscribe<string, string>("DefaultPrinter", "PrinterData", async (sender, arg) => 
            {
                try
                {
                    if (!string.IsNullOrEmpty(arg))
                    {
                        // With no signed-in user, App.User is null. This line then throws, and the
                        // catch below logs it.
                        Profile ret = await SecurityStore.SavePreference(App.User.IxUser, App.IxWarehouse, "DefaultPrinter", arg);
                        App.LastUsedPrinter = arg;
                        if (App.DebuggingEnabled)
                            await _pageService.WriteTraceAsync("low", nameof(BarcodeScanner) + ".DefaultPrinter", string.Format("SavePreference {0}", ret));
                    }
                }
                catch (Exception ex)
                {
                    await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
                }
            }
            );

            // The Page may have registered as wanting notification on this Event
            // It is not known if more than one window has registered
            MessagingCenter.Unsubscribe<string, string>("DefaultPalletPrinter", "DefaultPalletPrinter");
            // Same rule as the default printer: save first, then update App.LastUsedPalletPrinter
            // only if the save did not throw.
            MessagingCenter.Subscribe<string, string>("DefaultPalletPrinter", "DefaultPalletPrinter", async (sender, arg) => 
            {
                try
                {
                    if (!string.IsNullOrEmpty(arg))
                    {
                        Profile ret = await SecurityStore.SavePreference(App.User.IxUser, App.IxWarehouse, "DefaultPalletPrinter", arg);
                        App.LastUsedPalletPrinter = arg;
                        if (App.DebuggingEnabled)
                            await _pageService.WriteTraceAsync("low", nameof(BarcodeScanner) + ".DefaultPalletPrinter", string.Format("SavePreference {0}", ret));
                    }
                }
                catch(Exception ex)
                {
                    await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
                }
            }
            );
            
            // The Page may have registered as wanting notification on this Event
            // It is not known if more than one window has registered
            MessagingCenter.Unsubscribe<string, string>("DefaultPackingPrinter", "DefaultPackingPrinter");
            // Same rule for the packing printer: an empty name is ignored and a failed save leaves
            // App.LastUsedPackingPrinter unchanged.
            MessagingCenter.Subscribe<string, string>("DefaultPackingPrinter", "DefaultPackingPrinter", async (sender, arg) => {
                try
                {
                    if (!string.IsNullOrEmpty(arg))
                    {
                        Profile ret = await SecurityStore.SavePreference(App.User.IxUser, App.IxWarehouse, "DefaultPackingPrinter", arg);
                        App.LastUsedPackingPrinter = arg;
                        if (App.DebuggingEnabled)
                            await _pageService.WriteTraceAsync("low", nameof(BarcodeScanner) + ".DefaultPackingPrinter", string.Format("SavePreference {0}", ret));

                    }
                }
                catch (Exception ex)
                {
                    await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
                }
            }
            );

            // The Page may have registered as wanting notification on this Event
            // It is not known if more than one window has registered
            MessagingCenter.Unsubscribe<string, string>("DefaultLabelPrinter", "DefaultLabelPrinter");
            // Same rule for the label printer: an empty name is ignored and a failed save leaves
            // App.LastUsedLabelPrinter unchanged.
            MessagingCenter.Subscribe<string, string>("DefaultLabelPrinter", "DefaultLabelPrinter", async (sender, arg) => {
                try
                {
                    if (!string.IsNullOrEmpty(arg))
                    {
                        Profile ret = await SecurityStore.SavePreference(App.User.IxUser, App.IxWarehouse, "DefaultLabelPrinter", arg);
                        App.LastUsedLabelPrinter = arg;
                        if (App.DebuggingEnabled)
                            await _pageService.WriteTraceAsync("low", nameof(BarcodeScanner) + ".DefaultLabelPrinter", string.Format("SavePreference {0}", ret));

                    }
                }
                catch (Exception ex)
                {
                    await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
                }
                return;
            }
            );

            // The Page may have registered as wanting notification on this Event
            // It is not known if more than one window has registered
            MessagingCenter.Unsubscribe<string, string>("BarcodeScanner", "ScannerStatus");
            MessagingCenter.Subscribe<string, string>("BarcodeScanner", "ScannerStatus", (sender, arg) => {
                return;
            }
            );

            // The Page may have registered as wanting notification on this Event
            // It is not known if more than one window has registered
            MessagingCenter.Unsubscribe<string, string>("BarcodeScanner", "ScannerData");
            // Classifies one scan. Digits only: serial number first, then UPC. Anything else: UPC,
            // then the PT%S pallet prefix, then Aisle-Shelf-Bin. Whatever is left is unrecognised.
            MessagingCenter.Subscribe<string, string>("BarcodeScanner", "ScannerData",  async (sender, arg) => {
                try
                {
                    if (App.DebuggingEnabled)
                        await _pageService.WriteTraceAsync("low", nameof(BarcodeScanner) + ".ScannerData", string.Format("scanned data {0}", string.Join(",", new string[] { arg })));

                    // Cleared through the fields so the reset raises no changes, and only the one
                    // property matched below notifies. Item, SerialItem and LocationBin are not
                    // cleared and keep the previous scan's values.
                    _ScannedItem = "";
                    _ScannedSerialNumber = "";
                    _ScannedPallet = "";
                    _ScannedAisle = "";
                    _ScannedShelf = "";
                    _ScannedBin = "";
                    _ScannerStatus = "";
                    _ScannedPalletID = "";
                    _ScannedUnrecognised = "";

                    // Only the text between the first and second colon is kept. For example
                    // "SN:12345" gives "12345", and "A:12:B" gives "12".
                    string ciqData = arg;
                    if (ciqData.Contains(":"))
                    {
                        ciqData = ciqData.Split(':')[1];
                    }
                    ciqData = ciqData.Trim();
                    // [0-9] matches ASCII digits only. A digits-only code never reaches the pallet
                    // or location checks. More than 19 digits overflows Convert.ToInt64, and the
                    // catch logs it.
                    Regex rx = new Regex("^[0-9]+$");
                    if (rx.IsMatch(ciqData))
                    {                                                                                 
                        var ret =  await DependencyService.Get<SerialStore>().GetItem(Convert.ToInt64(ciqData));
                        SerialItem = ret;
                        // An IxSerialItem of 0 or less means no serial item was found. A null
                        // result throws here instead and lands in the catch.
                        if (SerialItem.IxSerialItem > 0)
                        {
                            Item = SerialItem.IxItemNavigation;
                            // Set through the field so only ScannedSerialNumber notifies, although
                            // both now hold the serial number.
                            _ScannedItem = SerialItem.SerialNumber.ToString();
                            ScannedSerialNumber = SerialItem.SerialNumber.ToString();
                            if (App.DebuggingEnabled)
                                await _pageService.WriteTraceAsync("low", nameof(BarcodeScanner) + ".ScannerData", "ScannedSerialNumber");
                        }
                        else
                        {
                            // its not a serial item try an UPC
                            var retUpc = await ItemUPCStore.GetByUPC(ciqData);
                            // An IxItemUpc of 0 or less means the digits matched neither a serial
                            // number nor a UPC.
                            if (retUpc.IxItemUpc > 0)
                            {
                                Item = retUpc.IxItemNavigation; 
                                ScannedItem = retUpc.Upc;
                                if (App.DebuggingEnabled)
                                    await _pageService.WriteTraceAsync("low", nameof(BarcodeScanner) + ".ScannerData", "ScannedItem");
                            }
                            else
                            {
                                // its not an Item its unrecognised
                                ScannedUnrecognised = ciqData;
                            }
                        }
                    }
                    else
                    {
                        // could be anything
                        var ret = await ItemUPCStore.GetByUPC(ciqData);
                        if (ret.IxItemUpc > 0)
                        {
                            Item = ret.IxItemNavigation;
                            ScannedItem = ret.Upc;
                            if (App.DebuggingEnabled)
                                await _pageService.WriteTraceAsync("low", nameof(BarcodeScanner) + ".ScannerData", "ScannedItem");
                        }
                        else
                        {
                            // prefix PT%S - pallet id
                            if ((ciqData.Length >= 5) && (ciqData.Substring(0, 4).Contains("PT%S")))
                            {
                                ScannedPalletID = ciqData.Substring(4);
                                if (App.DebuggingEnabled)
                                    await _pageService.WriteTraceAsync("low", nameof(BarcodeScanner) + ".ScannerData", "ScannedPalletID");
                            }
                            else
                            {
                                // could be location
                                string[] ScanSplit = ciqData.Split('-');
                                if (ScanSplit.Length.Equals(3))
                                {
                                    var LocationBinRet = await DependencyService.Get<LocationBinStore>().GetLocationBinBy(ScanSplit[0], ScanSplit[1], ScanSplit[2], App.IxWarehouse);
                                    // LocationBin is assigned before the aisle, shelf and bin
                                    // changes fire.
                                    if (LocationBinRet.IxLocationBin > 0)
                                    {
                                        LocationBin = LocationBinRet;
                                        ScannedAisle = ScanSplit[0];
                                        ScannedShelf = ScanSplit[1];
                                        ScannedBin = ScanSplit[2];
                                    }
                                    else
                                    {
                                        ScannedUnrecognised = ciqData;
                                    }
                                    if (App.DebuggingEnabled)
                                        await _pageService.WriteTraceAsync("low", nameof(BarcodeScanner) + ".ScannerData", "ScannedLocation");
                                }
                                else
                                {
                                    ScannedUnrecognised = ciqData;
                                    if (App.DebuggingEnabled)
                                        await _pageService.WriteTraceAsync("low", nameof(BarcodeScanner) + ".ScannerData", "ScannedUnrecognised");
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On any failure the fields stay cleared and no Scanned* change is raised.
                    await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
                }
                return;
            }
            );


        }
    }
}
