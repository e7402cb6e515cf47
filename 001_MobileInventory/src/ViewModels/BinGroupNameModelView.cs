/*
 * Drives the bin group screens for the current warehouse: listing groups, creating or editing one,
 * and building its list of location bins from barcode scans before saving everything in one step.
 * One instance is handed to the list, detail and location-bins pages, so the selected group and
 * the pending bin list live here while the user moves between them. Bins come in from the hardware
 * scanner event or from a camera scan page. They are removed either at once or by flagging stored
 * links for deletion. Only DoneButtonCommand writes these changes to the stores. Four state
 * methods switch button visibility as the selections change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileInventory.Classes;
using System.Threading.Tasks;
using zendelor.entity.core.models;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Forms;
using MobileInventory.Views;
using MobileInventory.Models;

namespace MobileInventory.ViewModels
{
    public class BinGroupNameModelView : BarcodeScanner
    {
        #region Fields
        /// <summary>
        /// Used for navigation and alerts on every page in the flow.
        /// </summary>
        private readonly IPageService _pageService;
        private bool _IsNextButtonEnabled;
        private bool _IsAddButtonVisible;
        private bool _IsEditButtonVisible;
        private BinGroupName _selectedBinGroupName;
        private string _selectedBinGroupNameDescription;
        /// <summary>
        /// The bin row picked on the location-bins page, and the row that
        /// DeleteBinGroupNameLocationBinCommand acts on.
        /// </summary>
        private ExtLocationBinGroupName _selectedBinGroupLocationBin;
        private bool _IsScanButtonVisible;
        private bool _IsDeleteBinButtonVisible;
        private bool _IsPlaceHolderVisible;
        private ObservableCollection<BinGroupName> _binGroupNames;
        /// <summary>
        /// Pending bins for the selected group: stored links, stored links flagged Delete and
        /// hidden, and newly scanned rows that have no stored key yet.
        /// </summary>
        private ObservableCollection<ExtLocationBinGroupName> _locationBinGroupList;
        /// <summary>
        /// Source name written with every error this class logs.
        /// </summary>
        private string Logger = "MobileInventory.ModelView.BinGroupNameModelView";
        #endregion

        #region Properties
        public string PageTitle
        {
            get => "Bin Groups";
        }
        public ICommand OnBinGroupSelectedCommand { get; private set; }
        public ICommand OnNextButtonCommand { get; private set; }
        public ICommand OnAddBinGroupNameCommand { get; private set; }
        public ICommand OnEditBinGroupNameCommand { get; private set; }
        public ICommand OnCancelButtonCommand { get; private set; }
        public ICommand OnDoneButtonCommand { get; private set; }
        public ICommand OnShowScanButtonCommand { get; private set; }
        public ICommand OnDeleteBinGroupNameLocationBinCommand { get; private set; }
        public ICommand OnBackButtonClick { get; private set; }
        public ICommand OnSaveDetailClick { get; private set; }
        public ICommand OnBinGroupLocationBinSelectedCommand { get; private set; }

        public bool IsNextButtonEnabled
        {
            get => _IsNextButtonEnabled;
            set
            {
                _IsNextButtonEnabled = value;
                OnPropertyChanged("IsNextButtonEnabled");
            }
        }
        public bool IsAddButtonVisible
        {
            get => _IsAddButtonVisible;
            set
            {
                _IsAddButtonVisible = value;
                OnPropertyChanged("IsAddButtonVisible");
            }
        }
        public bool IsEditButtonVisible
        {
            get => _IsEditButtonVisible;
            set
            {
                _IsEditButtonVisible = value;
                OnPropertyChanged("IsEditButtonVisible");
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
        public bool IsDeleteBinButtonVisible
        {
            get => _IsDeleteBinButtonVisible;
            set
            {
                _IsDeleteBinButtonVisible = value;
                OnPropertyChanged("IsDeleteBinButtonVisible");
            }
        }
        public bool IsPlaceHolderVisible
        {
            get => _IsPlaceHolderVisible;
            set
            {
                _IsPlaceHolderVisible = value;
                OnPropertyChanged("IsPlaceHolderVisible");
            }
        }
        public string SelectedBinGroupNameDescription
        {
            get => _selectedBinGroupNameDescription;
            set
            {
                _selectedBinGroupNameDescription = value;
                OnPropertyChanged("SelectedBinGroupNameDescription");
            }
        }
        public BinGroupName SelectedBinGroupName
        {
            get => _selectedBinGroupName;
            set
            {
                SetProperty(ref _selectedBinGroupName, value);
            }
        }
        public ExtLocationBinGroupName SelectedBinGroupLocationBin
        {
            get => _selectedBinGroupLocationBin;
            set
            {
                SetProperty(ref _selectedBinGroupLocationBin, value);
            }
        }
        public ObservableCollection<BinGroupName> BinGroupNames
        {
            get => _binGroupNames;
            set
            {
                _binGroupNames = value;
                OnPropertyChanged("BinGroupNames");
            }
        }
        public ObservableCollection<ExtLocationBinGroupName> LocationBinGroupList
        {
            get => _locationBinGroupList;
            set
            {
                _locationBinGroupList = value;
                OnPropertyChanged("LocationBinGroupList");
            }
        }
        #endregion

        #region Constructor
        public BinGroupNameModelView(IPageService pageService)
        {
            _pageService = pageService;
            // Phone layouts show a scan button and other devices show a placeholder, so
            // IsPlaceHolderVisible starts as the opposite of IsPhoneDevice.
            IsPhoneDevice = App.IsPhone;
            IsPlaceHolderVisible = App.IsPhone == false;
            // Starts with no group and no bin selected, so only Add is offered and Delete is
            // hidden.
            NotSelectedState();
            NotBinSelectedState();
            OnShowScanButtonCommand = new Command<string>(async (string sender) => await ShowScanCommand(sender));
            OnBinGroupSelectedCommand = new Command<BinGroupName>(async (BinGroupName vm) => await BinGroupSelectedCommand(vm));
            OnNextButtonCommand = new Command(async () => await NextButtonCommand());
            OnAddBinGroupNameCommand = new Command(async () => await AddBinGroupNameCommand());
            OnEditBinGroupNameCommand = new Command(async () => await EditBinGroupNameCommand());
            OnCancelButtonCommand = new Command(async () => await CancelButtonCommand());
            OnBinGroupLocationBinSelectedCommand = new Command<ExtLocationBinGroupName>(async (ExtLocationBinGroupName vm) => await BinGroupLocationBinSelectedCommand(vm));
            OnDeleteBinGroupNameLocationBinCommand = new Command(async () => await DeleteBinGroupNameLocationBinCommand());
            OnDoneButtonCommand = new Command(async () => await DoneButtonCommand());
            OnBackButtonClick = new Command(async () => await BackButtonClick());
            OnSaveDetailClick = new Command(async () => await SaveDetailClick());
            // Hardware scans arrive through the base class scan event, not through
            // PropertyChanged.
            ZebraPropertyChanged += BinGroupNameModelView_ZebraPropertyChanged;
            // Blocks until the warehouse's groups are loaded, so BinGroupNames is set before any
            // page binds to it.
            Task.Run(async () => await LoadBinGroupNames()).Wait();
            // Stays empty until a group is selected or added.
            LocationBinGroupList = new ObservableCollection<ExtLocationBinGroupName>();
        }
        #endregion

        #region Scanner Event
        private void BinGroupNameModelView_ZebraPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only scan events are handled, and they are recognised by the runtime type name of
            // the args.
            if (e.GetType().Name.Equals("ZebraScanEventArgs"))
            {
                // The page name is read when the event fires, before the UI-thread work runs.
                string _currentPage = _pageService.GetCurrentPageName();
                // Handling runs on the UI thread because it changes bound collections and plays
                // sounds.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Item and serial scans are not valid on these pages and only play the error
                    // sound.
                    if (e.PropertyName.Equals("ScannedItem"))
                    {
                        App.PlayAlpha(new List<string>() { "error" });
                        return;
                    }
                    if (e.PropertyName.Equals("ScannedSerialNumber"))
                    {
                        App.PlayAlpha(new List<string>() { "error" });
                        return;
                    }
                    if (e.PropertyName.Equals("ScannedBin"))
                    {
                        // Bins are accepted only on the location-bins page; a bin scan anywhere
                        // else plays the error sound.
                        if (_currentPage.Equals("BinGroupNameLocationBinsView"))
                        {
                            ExtLocationBinGroupName locationBinGroupName = new ExtLocationBinGroupName(LocationBin);
                            // A bin already in the list is not added twice, and if it was flagged
                            // for deletion, scanning it again restores it. Example: the stored
                            // link for bin 12 is removed and hidden, then bin 12 is scanned. Its
                            // Delete flag goes back to false, Visible to true, and the list is
                            // rebound.
                            ExtLocationBinGroupName listBin = LocationBinGroupList.FirstOrDefault(i => i.IxLocationBin.Equals(locationBinGroupName.IxLocationBin));
                            if (listBin != null)
                            {
                                listBin.Delete = false; listBin.Visible = true; await RebindBinGroupNameLocationBins();
                                return;
                            }
                            LocationBinGroupList.Add(locationBinGroupName);
                        }
                        else
                        {
                            App.PlayAlpha(new List<string>() { "error" });
                        }
                        return;
                    }
                    if (e.PropertyName.Equals("ScannedUnrecognised"))
                    {
                        App.PlayAlpha(new List<string>() { "error" });
                        return;
                    }
                });
            }
        }
        #endregion

        #region Bin Group Name

        /// <summary>
        /// Replaces BinGroupNames with every group that BinGroupNameStore returns for
        /// App.IxWarehouse.
        /// </summary>
        async Task LoadBinGroupNames()
        {
            ObservableCollection<BinGroupName> result = new ObservableCollection<BinGroupName>();
            foreach (var rec in await BinGroupNameStore.GetBy(App.IxWarehouse))
            {
                result.Add(rec);
            }
            BinGroupNames = result;
        }
        #endregion

        #region Location Bin Group
        /// <summary>
        /// Needs SelectedBinGroupName to be set. Every loaded link is marked visible because none
        /// is pending deletion yet.
        /// </summary>
        async Task LoadBinGroupNameLocationBins()
        {
            ObservableCollection<ExtLocationBinGroupName> result = new ObservableCollection<ExtLocationBinGroupName>();
            foreach (var rec in await LocationBinGroupNameStore.GetByIxBinGroupName(SelectedBinGroupName.IxBinGroupName))
            {
                rec.Visible = true; result.Add(rec);
            }
            LocationBinGroupList = result; ;
        }
        /// <summary>
        /// Copies the same rows into a new collection and assigns it, so bindings get a change for
        /// the whole list and re-read rows whose Visible or Delete flags were changed in place.
        /// </summary>
        async Task RebindBinGroupNameLocationBins()
        {
            ObservableCollection<ExtLocationBinGroupName> result = new ObservableCollection<ExtLocationBinGroupName>();
            foreach (var rec in LocationBinGroupList)
            {
                result.Add(rec);
            }
            LocationBinGroupList = result; ;
        }
        #endregion

        #region Command
        /// <summary>
        /// Ignores a null selection. Otherwise it records the group and its description, loads its
        /// bins, then enables Next and Edit. Errors are logged, not shown to the user.
        /// </summary>
        async Task BinGroupSelectedCommand(BinGroupName vm)
        {
            try
            {
                if (vm == null) { return; }
                SelectedBinGroupName = vm; SelectedBinGroupNameDescription = vm.Description;
                await LoadBinGroupNameLocationBins(); SelectedState();
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }
        /// <summary>
        /// Records the tapped bin row and reveals the Delete button.
        /// </summary>
        async Task BinGroupLocationBinSelectedCommand(ExtLocationBinGroupName vm)
        {
            try
            {
                if (vm == null) { return; }
                SelectedBinGroupLocationBin = vm;
                SelectedBinState();
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }
        /// <summary>
        /// Opens the camera scan page, wiring its handlers only when sender is the location-bins
        /// page. A location scan closes the scan page and merges the bin into the list using the
        /// same duplicate-and-restore rule as the hardware handler. Item, serial and unrecognised
        /// scans play the error sound and leave the scan page open.
        /// </summary>
        async Task ShowScanCommand(string sender)
        {
            // IsLoading stays on until a location scan is handled or the scan is cancelled.
            IsLoading = true;
            ScanViewModel viewModel = new ScanViewModel(_pageService);
            ScanPage scanPage = new ScanPage(viewModel);
            try
            {
                if (sender == "BinGroupNameLocationBinsView")
                {
                    viewModel.LocationScanRaised += async (source, e) =>
                    {
                        await _pageService.PopAsync();
                        ExtLocationBinGroupName locationBinGroupName = new ExtLocationBinGroupName(e.LocationBin);
                        ExtLocationBinGroupName listBin = LocationBinGroupList.FirstOrDefault(i => i.IxLocationBin.Equals(locationBinGroupName.IxLocationBin));
                        if (listBin != null)
                        {
                            listBin.Delete = false; listBin.Visible = true; await RebindBinGroupNameLocationBins();
                        }
                        else
                        {
                            LocationBinGroupList.Add(locationBinGroupName);
                        }
                        IsLoading = false;
                    };
                    viewModel.ItemScanRaised += async (source, e) =>
                    {
                        App.PlayAlpha(new List<string>() { "error" });
                    };
                    viewModel.SerialScanRaised += async (source, e) =>
                    {
                        App.PlayAlpha(new List<string>() { "error" });
                    };
                    viewModel.ScannedUnrecognisedScanRaised += (source, e) =>
                    {
                        App.PlayAlpha(new List<string>() { "error" });
                    };
                    viewModel.ScannedCancelCommand += async (source, e) =>
                    {
                        IsLoading = false;
                    };
                }
                await _pageService.PushAsync(scanPage);
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
        }
        /// <summary>
        /// Opens the bins page for the group that is already selected and loaded.
        /// </summary>
        async Task NextButtonCommand()
        {
            await _pageService.PushAsync(new BinGroupNameLocationBinsView(this));
        }
        /// <summary>
        /// Starts a new group in the current warehouse with an empty bin list, then opens the
        /// detail page.
        /// </summary>
        async Task AddBinGroupNameCommand()
        {
            LocationBinGroupList = new ObservableCollection<ExtLocationBinGroupName>();
            SelectedBinGroupName = new BinGroupName() { IxLocation = App.IxWarehouse };
            await _pageService.PushAsync(new BinGroupNameDetailView(this));
        }
        async Task EditBinGroupNameCommand()
        {
            // Edit needs a selected group; without one, the user gets an alert.
            if (SelectedBinGroupName != null)
            {
                await _pageService.PushAsync(new BinGroupNameDetailView(this));
            }
            else
            {
                await _pageService.DisplayAlert("Bin Group", "This action requires a record selection!", "OK");
            }
        }
        async Task DeleteBinGroupNameLocationBinCommand()
        {
            if (SelectedBinGroupLocationBin != null)
            {
                // Stored links (key above zero) stay in the list, flagged for deletion and hidden,
                // so DoneButtonCommand can delete them. Unsaved rows are simply removed. Example:
                // a link with IxLocationBinGroupName 40 is flagged and hidden, while a scanned row
                // with key 0 disappears from the list.
                if (SelectedBinGroupLocationBin.IxLocationBinGroupName > 0)
                {
                    SelectedBinGroupLocationBin.Delete = true;
                    SelectedBinGroupLocationBin.Visible = false;
                }
                else
                {
                    LocationBinGroupList.Remove(SelectedBinGroupLocationBin);
                }
                // Clears the bin selection and hides Delete before rebinding the list.
                SelectedBinGroupLocationBin = null;
                NotBinSelectedState();
                await RebindBinGroupNameLocationBins();
            }
            else
            {
                await _pageService.DisplayAlert("Bin", "This action requires a record selection!", "OK");
            }
        }
        /// <summary>
        /// Saves the group before its links because new links need the group's key. A key above
        /// zero means update; otherwise the group is inserted, and the group returned by Insert
        /// replaces the selection.
        /// </summary>
        async Task DoneButtonCommand()
        {
            if (SelectedBinGroupName.IxBinGroupName > 0)
            {
                await BinGroupNameStore.Update(SelectedBinGroupName);
            }
            else
            {
                SelectedBinGroupName = await BinGroupNameStore.Insert(SelectedBinGroupName);
            }

            // Flagged rows are deleted by key, rows without a stored key become new links, and
            // stored rows that are not flagged are left as they are.
            foreach (var rec in LocationBinGroupList)
            {
                if (rec.Delete)
                {
                    await LocationBinGroupNameStore.Delete(rec.IxLocationBinGroupName);
                }
                else
                {
                    if (rec.IxLocationBinGroupName <= 0)
                    {
                        LocationBinGroupName n_rec = new LocationBinGroupName() { IxBinGroupName = SelectedBinGroupName.IxBinGroupName, IxLocationBin = rec.IxLocationBin };
                        await LocationBinGroupNameStore.Insert(n_rec);
                    }
                }
            }
            // Resets the selection and reloads the groups so the list page shows the saved group.
            SelectedBinGroupName = null; SelectedBinGroupNameDescription = null;
            NotSelectedState(); 
            await LoadBinGroupNames();
            // Back to the list page this view model backs (a new page would make a view model that takes the scans).
            await _pageService.PopToPageType(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.First(p => p is BinGroupNameView));
        }
        /// <summary>
        /// Returns to the warehouse menu without saving; the selection and pending bins stay in
        /// this view model.
        /// </summary>
        async Task CancelButtonCommand()
        {
            await _pageService.PopToPageType(new WarehouseMenuView());
        }
        async Task BackButtonClick()
        {
            await _pageService.PopAsync();
        }
        /// <summary>
        /// Moving from the detail page to the bins page needs a group name, and nothing is stored
        /// at this step.
        /// </summary>
        public async Task SaveDetailClick()
        {
            if (!string.IsNullOrEmpty(SelectedBinGroupName.Name))
            {
                await _pageService.PushAsync(new BinGroupNameLocationBinsView(this));
            }
            else
            {
                await _pageService.DisplayAlert("Group Name", "Group name is required field!", "OK");
            }
        }
        #endregion

        #region States
        /// <summary>
        /// A selected group enables Next and Edit and hides Add; NotSelectedState reverses all
        /// three.
        /// </summary>
        public void SelectedState()
        {
            IsNextButtonEnabled = true;
            IsEditButtonVisible = true;
            IsAddButtonVisible = false;
        }
        /// <summary>
        /// With a bin row selected, phones hide the scan button, other devices hide the
        /// placeholder, and Delete is shown; NotBinSelectedState reverses this.
        /// </summary>
        public void SelectedBinState()
        {
            if (IsPhoneDevice)
            {
                IsScanButtonVisible = false;
            }
            else
            {
                IsPlaceHolderVisible = false;
            }
            IsDeleteBinButtonVisible = true;
        }
        public void NotSelectedState()
        {
            IsNextButtonEnabled = false;
            IsEditButtonVisible = false;
            IsAddButtonVisible = true;
        }
        public void NotBinSelectedState()
        {
            if (IsPhoneDevice)
            {
                IsScanButtonVisible = true;
            }
            else
            {
                IsPlaceHolderVisible = true;
            }
            IsDeleteBinButtonVisible = false;
        }
        #endregion
    }
}
