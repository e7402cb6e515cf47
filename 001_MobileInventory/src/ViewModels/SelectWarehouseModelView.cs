/*
 * Lets the user pick a warehouse and, optionally, a bin within it, and saves the choice both to
 * the keychain and to App.IxWarehouse and App.IxLocationBin. The constructor loads all warehouses
 * and, when App already holds a warehouse index, reselects that warehouse and then its stored bin.
 * Setting SelectedWarehouse blocks while LocationBins is reloaded for that warehouse, so the bin
 * list follows the warehouse. The select command saves both choices, raises WarehouseSaved and
 * closes the page; the clear command forgets only the bin.
 */
using zendelor.entity.core.models;
using MobileInventory.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace MobileInventory.ViewModels
{
    public class SelectWarehouseModelView : BaseViewModel
    {
        public ICommand OnCancelButtonCommand { get; private set; }
        public ICommand OnSelectButtonCommand { get; private set; }
        public ICommand OnClearLocationBinCommand { get; set; }
        public string PageTitle { get { return "Select Warehouse.."; } }
        /// <summary>
        /// Passed as the source name to WriteErrorAsync when a selection helper catches an
        /// exception.
        /// </summary>
        private string Logger = "CaltaVexInventory.ModelView.SelectWarehouseModelView";
        public ObservableCollection<Location> Warehouses { get; set; } = new ObservableCollection<Location>();
        public ObservableCollection<ExtLocationBin> LocationBins { get; set; } = new ObservableCollection<ExtLocationBin>();
        private IPageService _pageService;
        private Location _selectedWarehouse;
        private LocationBin _selectedLocationBin;
        public SelectWarehouseModelView(IPageService pageService)
        {
            IsLoading = true;
            _pageService = pageService;
            OnCancelButtonCommand = new Command(async () => await CancelButtonCommand());
            OnSelectButtonCommand = new Command(async () => await SelectButtonCommand());
            OnClearLocationBinCommand = new Command(async () => await ClearLocationBinCommand());
            // Blocks until LocationStore returns, so the Count check below sees the loaded list
            // and not the empty initial collection.
            Task.Run(async () => Warehouses = new ObservableCollection<Location>(await LocationStore.Get())).Wait();
            if (Warehouses.Count > 0 && App.IxWarehouse > 0)
            {
                //select wh record to trigger loading of locationbins
                Task.Run(async () => await SelectWarehouse(Warehouses.First(wh => wh.IxLocation.Equals(App.IxWarehouse)))).Wait();
                // Fetches the bins for App.IxWarehouse again, so LocationBins is filled before the
                // lookup of App.IxLocationBin below.
                Task.Run(async () => LocationBins = new ObservableCollection<ExtLocationBin>(await LocationBinStore.GetLocationBins(App.IxWarehouse))).Wait();
                if (App.IxLocationBin > 0)
                {
                    // Queued to the main thread, so the bin is selected after construction
                    // finishes; a bin not among this warehouse's bins selects none.
                    Device.BeginInvokeOnMainThread(async () => await SelectLocationBin(LocationBins.FirstOrDefault(wh => wh.IxLocationBin.Equals(App.IxLocationBin))));
                }
            }
            IsLoading = false;
        }
        /// <summary>
        /// Closes the page without saving, so the keychain and the App indices keep their values.
        /// </summary>
        async Task CancelButtonCommand()
        {
            await _pageService.PopAsync();
        }
        /// <summary>
        /// Forgets only the stored bin and leaves the warehouse. SelectedLocationBin's setter
        /// raises no change, so the change is raised here by hand.
        /// </summary>
        async Task ClearLocationBinCommand()
        {
            KeychainStore.ClearCredentials(App.APPNAME + "_LastSelectedLocationBin");
            await _pageService.DisplayAlert("Preferences", "Clear LocationBin Successful", "OK");
            SelectedLocationBin = null;
            App.IxLocationBin = 0;
            OnPropertyChanged("SelectedLocationBin");
        }
        async Task SelectButtonCommand()
        {
            // With no warehouse selected nothing is saved and the page stays open.
            if (SelectedWarehouse != null)
            {
                IsLoading = true;
                // A result of zero or less counts as a failed save: an alert is shown and
                // App.IxWarehouse keeps its old value. The method then goes on to the bin, the
                // event and the pop.
                if (KeychainStore.AddOrUpdateCredential(App.User.UserName, App.APPNAME + "_LastSelectedWarehouse", "LastSelectedWarehouse", SelectedWarehouse.IxLocation.ToString()) <= 0)
                {
                    await _pageService.DisplayAlert("Preferences", "Save Warehouse failed", "OK");
                }
                else
                {
                    App.IxWarehouse = SelectedWarehouse.IxLocation;
                    IsLoading = false;
                }

                if (SelectedLocationBin != null)
                {
                    if (KeychainStore.AddOrUpdateCredential(App.User.UserName, App.APPNAME + "_LastSelectedLocationBin", "LastSelectedLocationBin", SelectedLocationBin.IxLocationBin.ToString()) <= 0)
                    {
                        await _pageService.DisplayAlert("Preferences", "Save Location failed", "OK");
                    }
                    else
                    {
                        App.IxLocationBin = SelectedLocationBin.IxLocationBin;
                        IsLoading = false;
                    }
                }
                else
                {
                    // With no bin chosen the stored bin is cleared, and App.IxLocationBin with it.
                    KeychainStore.ClearCredentials(App.APPNAME + "_LastSelectedLocationBin");
                    App.IxLocationBin = 0;
                }
                // Raised after both saves and before the page is popped, so subscribers can read
                // the App indices set above.
                WarehouseSaved?.Invoke(this, new EventArgs());
                await _pageService.PopAsync();
            }
        }
        public event EventHandler<EventArgs> WarehouseSaved;
        /// <summary>
        /// A null warehouse is ignored. An exception from the setter, including one from the bin
        /// load, is logged at "High" rather than thrown.
        /// </summary>
        async Task SelectWarehouse(Location vm)
        {
            try
            {
                if (vm == null) return;
                SelectedWarehouse = vm;
            }
            catch (Exception ex)
            {
                await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }
        public Location SelectedWarehouse
        {
            get
            {
                return _selectedWarehouse;
            }
            set
            {
                _selectedWarehouse = value;
                // Blocks until the bins of the new warehouse are loaded, and replaces the
                // collection instead of editing it.
                Task.Run(async () => LocationBins = new ObservableCollection<ExtLocationBin>(await LocationBinStore.GetLocationBins(_selectedWarehouse.IxLocation))).Wait();
                // LocationBins' own setter raises no change, so the new collection is announced
                // here.
                OnPropertyChanged("LocationBins");
            }
        }
        /// <summary>
        /// Works like SelectWarehouse but raises the change itself, because SelectedLocationBin's
        /// setter does not.
        /// </summary>
        async Task SelectLocationBin(LocationBin vm)
        {
            try
            {
                if (vm == null) return;
                SelectedLocationBin = vm;
                OnPropertyChanged("SelectedLocationBin");
            }
            catch (Exception ex)
            {
                await _pageService.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }
        public LocationBin SelectedLocationBin
        {
            get
            {
                return _selectedLocationBin;
            }
            // Only stores the value. Callers that need the view updated must call
            // OnPropertyChanged("SelectedLocationBin").
            set
            {
                _selectedLocationBin = value;
            }
        }
    }
}
