/*
 * Classifies the text of each barcode read and raises one matching event for the page's
 * subscribers. An all-digit code is tried first as a serial number and then as a UPC. Any other
 * code is tried as a UPC, then as a pallet label with the "PT%S" prefix, then as a three-part
 * location bin in the current warehouse, and otherwise counts as unrecognised. All of this runs on
 * the main thread. In most branches a missing subscriber triggers App.PlayAlpha with "error". Any
 * exception is logged rather than thrown. Cancel raises ScannedCancelCommand and then pops the
 * page.
 */
using zendelor.entity.core.models;
using MobileInventory.Classes;
using MobileInventory.Services;
using System;
using System.Collections.Generic;
using System.Security.Authentication;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ZXing;

namespace MobileInventory.ViewModels
{
    public class ScanViewModel : BaseViewModel
    {
        private IPageService _pageService;
        /// <summary>
        /// One event per kind of code found; the ZXingScanEventArgs carry the raw result plus
        /// whichever item, serial or bin the lookup returned.
        /// </summary>
        public event EventHandler<ZXingScanEventArgs> ItemScanRaised;
        public event EventHandler<ZXingScanEventArgs> SerialScanRaised;
        public event EventHandler<ZXingScanEventArgs> PalletScanRaised;
        public event EventHandler<ZXingScanEventArgs> LocationScanRaised;
        public event EventHandler<ZXingScanEventArgs> ScannedUnrecognisedScanRaised;
        public event EventHandler<EventArgs> ScannedCancelCommand;
        public ICommand ExecuteScanResultCommand;
        public ICommand ExecuteCancelCommand;
        /// <summary>
        /// Passed as the source name to WriteErrorAsync when a scan fails.
        /// </summary>
        private string Logger = "MobileInventory.ViewModels.ScanViewModel";
        /// <summary>
        /// Bound by ScanPage: the camera analyses while IsAnalyzing is on and writes each read to
        /// Result. The page itself runs the scan and cancel commands from its OnScanResult and
        /// Clicked handlers, so the bound ScanResultCommand and ExclusiveCommand stay empty: set as
        /// well, each read or cancel would run twice.
        /// </summary>
        public bool IsAnalyzing { get; set; } = true;
        public ZXing.Result Result { get; set; }
        public ICommand ScanResultCommand { get; }
        public ICommand ExclusiveCommand { get; }
        public ScanViewModel(IPageService pageService)
        {
            _pageService = pageService;
            // The command's Execute takes the ZXing.Result as its parameter and does not wait for
            // the lookups, which are queued to the main thread.
            ExecuteScanResultCommand = new Command<ZXing.Result>((ZXing.Result result) => OnExecuteScanResultCommand(result));
            ExecuteCancelCommand = new Command(async (result) => await OnExecuteCancelCommand());
        }
        void OnExecuteScanResultCommand(ZXing.Result result)
        {
            // The whole lookup is posted to the main thread, so subscribers run on the UI thread
            // and the try/catch below covers every lookup in it.
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    if (App.DebuggingEnabled)
                    {
                        await _pageService.WriteTraceAsync("low", "BarcodeScanner.ScannerData", string.Format("scanned data {0}", String.Join(",", result.Text)));
                    }
                    if (result != null)
                    {
                        string data = result.Text;
                        // Matches codes made only of digits, such as "0012345"; "A0012" falls to
                        // the else branch.
                        var rgxNumberOnly = new Regex(@"^[0-9]+$");
                        if (rgxNumberOnly.IsMatch(data))
                        {
                            SerialItem S = new SerialItem();
                            // A digit string too large for Int64 makes Convert.ToInt64 throw
                            // OverflowException, which the catch at the end logs.
                            S = await DependencyService.Get<SerialStore>().GetItem(Convert.ToInt64(data));
                            // A record counts as found only when IxSerialItem is positive.
                            if (S.IxSerialItem > 0)
                            {
                                SerialScanRaised?.Invoke(this, new ZXingScanEventArgs(result, S.IxItemNavigation, S, null));
                                if (App.DebuggingEnabled)
                                {
                                    await _pageService.WriteTraceAsync("low", "BarcodeScanner.ScannerData", "ScannedSerialNumber");
                                }
                            }
                            else
                            {
                                // An all-digit code that is not a serial number is tried as a UPC,
                                // so purely numeric UPCs still resolve to items.
                                ItemUpc U = await DependencyService.Get<ItemUPCStore>().GetByUPC(data);
                                if (U.IxItemUpc > 0)
                                {
                                    if (ItemScanRaised != null)
                                    {
                                        ItemScanRaised?.Invoke(this, new ZXingScanEventArgs(result, U.IxItemNavigation, null, null));
                                    }
                                    else
                                    {
                                        App.PlayAlpha(new List<string> { "error" });
                                    }
                                    if (App.DebuggingEnabled)
                                    {
                                        await _pageService.WriteTraceAsync("low", "BarcodeScanner.ScannerData", "ScannedItem");
                                    }
                                }
                                else if (ScannedUnrecognisedScanRaised != null)
                                {
                                    ScannedUnrecognisedScanRaised?.Invoke(this, new ZXingScanEventArgs(result, null, null, null));
                                    if (App.DebuggingEnabled)
                                    {
                                        await _pageService.WriteTraceAsync("low", "BarcodeScanner.ScannerData", "ScannedUnrecognised");
                                    }
                                }
                            }
                        }
                        else
                        {
                            ItemUpc U = await DependencyService.Get<ItemUPCStore>().GetByUPC(data);
                            if (U.IxItemUpc > 0)
                            {
                                if (ItemScanRaised != null)
                                {
                                    ItemScanRaised?.Invoke(this, new ZXingScanEventArgs(result, U.IxItemNavigation, null, null));
                                }
                                else
                                {
                                    App.PlayAlpha(new List<string> { "error" });
                                }
                                if (App.DebuggingEnabled)
                                {
                                    await _pageService.WriteTraceAsync("low", "BarcodeScanner.ScannerData", "ScannedItem");
                                }
                            }
                            else if (data.Length >= 5 && data.Substring(0, 4).Contains("PT%S") == true)
                            {
                                if (PalletScanRaised != null)
                                {
                                    PalletScanRaised?.Invoke(this, new ZXingScanEventArgs(result, null, null, null));
                                    if (App.DebuggingEnabled)
                                    {
                                        await _pageService.WriteTraceAsync("low", "BarcodeScanner.ScannerData", "ScannedPalletID");
                                    }
                                }
                                else
                                {
                                    App.PlayAlpha(new List<string> { "error" });
                                }
                            }
                            else
                            {
                                // Splits the code on '-': "A-01-03" gives three parts and is
                                // looked up as a bin, while "A-01" or "A-01-03-2" goes to the
                                // unrecognised branch.
                                string[] binArray = data.Split('-');
                                if (binArray.Length.Equals(3))
                                {
                                    // The three parts go to the lookup in order, together with
                                    // App.IxWarehouse, so the same label in another warehouse is
                                    // not found.
                                    LocationBin bin = await DependencyService.Get<LocationBinStore>().GetLocationBinBy(binArray[0], binArray[1], binArray[2], App.IxWarehouse);
                                    if (bin.IxLocationBin > 0)
                                    {
                                        if (LocationScanRaised != null)
                                        {
                                            LocationScanRaised?.Invoke(this, new ZXingScanEventArgs(result, null, null, bin));
                                            if (App.DebuggingEnabled)
                                            {
                                                await _pageService.WriteTraceAsync("low", "BarcodeScanner.ScannerData", "ScannedLocation");
                                            }
                                        }
                                        else
                                        {
                                            App.PlayAlpha(new List<string> { "error" });
                                        }
                                    }
                                    else if (ScannedUnrecognisedScanRaised != null)
                                    {
                                        ScannedUnrecognisedScanRaised?.Invoke(this, new ZXingScanEventArgs(result, null, null, null));
                                        if (App.DebuggingEnabled)
                                        {
                                            await _pageService.WriteTraceAsync("low", "BarcodeScanner.ScannerData", "ScannedUnrecognised");
                                        }
                                    }
                                    else
                                    {
                                        App.PlayAlpha(new List<string> { "error" });
                                    }
                                }
                                else if (ScannedUnrecognisedScanRaised != null)
                                {
                                    ScannedUnrecognisedScanRaised?.Invoke(this, new ZXingScanEventArgs(result, null, null, null));
                                    if (App.DebuggingEnabled)
                                    {
                                        await _pageService.WriteTraceAsync("low", "BarcodeScanner.ScannerData", "ScannedUnrecognised");
                                    }
                                }
                                else
                                {
                                    App.PlayAlpha(new List<string> { "error" });
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message and method name are logged, and no event is
                    // raised for this read.
                    await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
                }
            });
        }
        /// <summary>
        /// The event is raised synchronously before PopAsync, so subscribers run while the scan
        /// page is still on the stack.
        /// </summary>
        async Task OnExecuteCancelCommand()
        {
            ScannedCancelCommand?.Invoke(this, new EventArgs());
                await _pageService.PopAsync();
        }
    }
}
