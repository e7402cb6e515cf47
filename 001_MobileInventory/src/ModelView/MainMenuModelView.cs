/*
 * Drives the main menu screen by turning app-wide counters and user claims into bound flags that
 * show or enable menu buttons, and by routing button taps to the matching page. The constructor
 * wires the commands, subscribes to user-status and sync-state notifications, and runs
 * SetViewState once. SetViewState recomputes the button flags from App counts, then calls
 * GetExplorerMenuRequest to reload the claim-based enable flags. A user-status update or the
 * refresh command repeats that same path, and MenuButtonCommand picks a page from the tapped
 * button's text and clears IsLoading afterwards.
 */
using MobileInventory.Classes;
using MobileInventory.Models;
using MobileInventory.Services;
using MobileInventory.ViewModels;
using MobileInventory.Views;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace MobileInventory.ModelView
{
    /// <summary>
    /// IsLoading and OnPropertyChanged, used throughout, come from the BarcodeScanner base.
    /// </summary>
    public class MainMenuModelView : BarcodeScanner
    {
        #region Variables

        private readonly IPageService _pageService;

        /// <summary>
        /// Claim-based enable flags, written only inside GetExplorerMenuRequest; they start false,
        /// so those menus stay disabled until claims are read while a default warehouse is set.
        /// </summary>
        private Boolean _IsAssembliesEnabled;
        private Boolean _IsInventoryEnabled;
        private Boolean _IsShippingEnabled;
        private Boolean _IsReceivingEnabled;
        private Boolean _IsPreferencesEnabled;

        /// <summary>
        /// Pending-work flags, recomputed from App counters by SetViewState.
        /// </summary>
        private Boolean _MenuInventoryButton;
        private Boolean _MenuReceivingButton;
        private Boolean _MenuShippingButton;

        // Bindings
        public Boolean MenuInventoryButton
        {
            get { return _MenuInventoryButton; }
            // Each setter raises a change notification on every assignment, even when the value is
            // the same, so SetViewState's reset to false followed by a set to true produces two
            // notifications.
            set
            {
                _MenuInventoryButton = value;
                OnPropertyChanged("MenuInventoryButton");
            }
        }

        public Boolean MenuReceivingButton
        {
            get { return _MenuReceivingButton; }
            set
            {
                _MenuReceivingButton = value;
                OnPropertyChanged("MenuReceivingButton");
            }
        }

        public Boolean MenuShippingButton
        {
            get { return _MenuShippingButton; }
            set
            {
                _MenuShippingButton = value;
                OnPropertyChanged("MenuShippingButton");
            }
        }

        public string PageTitle => "Main Form";

        /// <summary>
        /// Takes the tapped Button as its parameter, since routing depends on the button's Text.
        /// </summary>
        public ICommand OnMenuButtonCommand { get; private set; }
        /// <summary>
        /// Reruns SetViewState, so both the counter flags and the claim flags are refreshed.
        /// </summary>
        public ICommand OnRefreshMenuButtonsCommnd { get; private set; }

        // The warehouse menu is where the default warehouse, which the other menus wait for, is
        // chosen, so it is always on.
        public bool IsWarehouseEnabled => true;

        public bool IsAssembliesEnabled
        {
            get { return _IsAssembliesEnabled; }
            set
            {
                _IsAssembliesEnabled = value;
                OnPropertyChanged("IsAssembliesEnabled");
            }
        }

        public bool IsInventoryEnabled
        {
            get { return _IsInventoryEnabled; }
            set
            {
                _IsInventoryEnabled = value;
                OnPropertyChanged("IsInventoryEnabled");
            }
        }

        public bool IsShippingEnabled
        {
            get { return _IsShippingEnabled; }
            set
            {
                _IsShippingEnabled = value;
                OnPropertyChanged("IsShippingEnabled");
            }
        }

        public bool IsReceivingEnabled
        {
            get { return _IsReceivingEnabled; }
            set
            {
                _IsReceivingEnabled = value;
                OnPropertyChanged("IsReceivingEnabled");
            }
        }

        public bool IsPreferencesEnabled
        {
            get { return _IsPreferencesEnabled; }
            set
            {
                _IsPreferencesEnabled = value;
                OnPropertyChanged("IsPreferencesEnabled");
            }
        }

        #endregion

        #region Constructor
        public MainMenuModelView(IPageService pageService)
        {
            _pageService = pageService;

            // Static event subscription: whenever the user status changes, both flag groups are
            // rebuilt.
            StatusChecker.UserStatusUpdated += StatusChecker_UserStatusUpdated;

            OnMenuButtonCommand = new Command<Button>(async (item) =>
            {
                await MenuButtonCommand(item);
            });

            OnRefreshMenuButtonsCommnd = new Command(async () =>
            {
                await RefreshMenuButtonsCommnd();
            });

            SetViewState();

            // While loading, IsLoading mirrors App.CurrentlyDisconnected on each sync state
            // change; the notification is raised explicitly here.
            MessagingCenter.Subscribe<SyncStore>(this, "StateChange", (sender) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    IsLoading = App.CurrentlyDisconnected;
                    OnPropertyChanged("IsLoading");
                });
            });

            LocationStore.Get();

            // Passes a one-item list to App.PlayAlpha on the main thread once the view model is
            // built.
            Device.BeginInvokeOnMainThread(async () =>
            {
                List<String> _tts = new List<string> { "hello" };
                App.PlayAlpha(_tts);
            });
        }

        private void StatusChecker_UserStatusUpdated(object sender, EventArgs e)
        {
            // SetViewState already calls GetExplorerMenuRequest, so the claim flags are requested
            // twice per status update.
            SetViewState();
            GetExplorerMenuRequest();
        }

        #endregion

        #region Methods

        private void SetViewState()
        {
            // The flags are cleared first so that a counter that has dropped to zero turns its
            // button off. For example, CycleCountCount 0 with WhseTransferCount 2 gives
            // MenuInventoryButton true, while ShippingCount 0 leaves MenuShippingButton false.
            MenuInventoryButton = false;
            MenuShippingButton = false;
            MenuReceivingButton = false;

            if (App.CycleCountCount > 0) { MenuInventoryButton = true; }
            if (App.WhseTransferCount > 0) { MenuInventoryButton = true; }

            if (App.ShippingCount > 0) { MenuShippingButton = true; }
            if (App.PutawayCount > 0) { MenuReceivingButton = true; }

            // The call is not awaited, so the claim flags are updated later on the main thread,
            // possibly after this method returns.
            GetExplorerMenuRequest();
        }

        #region Behavior

        async Task RefreshMenuButtonsCommnd()
        {
            SetViewState();
        }

        async Task MenuButtonCommand(Button item)
        {
            // Matching is exact and case-sensitive on the button text, so renaming a button in the
            // view sends it to the default alert.
            switch (item.Text)
            {
                case "Warehouse":
                    await _pageService.PushAsync(new WarehouseMenuView());
                    IsLoading = false;
                    break;
                case "Inventory":
                    await _pageService.PushAsync(new InventoryMenuView());
                    IsLoading = false;
                    break;
                case "Shipping":
                    await _pageService.PushAsync(new ShippingMenuView());
                    break;
                case "Preferences":
                    var vmp = new PreferencesModelView(_pageService);
                    await _pageService.PushAsync(new PreferencesView(vmp));
                    break;

                // Both the credential entry and the claims entry are removed before the globals
                // are reset.
                case "Logout":
                    DependencyService.Get<IKeychainStore>().ClearCredentials(App.APPNAME);
                    DependencyService.Get<IKeychainStore>().ClearCredentials(App.APPNAME + "_Claims");

                    App.ResetGlobalVariables();

                    var LoginVM = new LoginViewModel(new PageService());

                    // Replaces the root page rather than pushing one, so the menu cannot be
                    // reached with Back after logout.
                    Application.Current.MainPage = new LoginView(LoginVM);
                    IsLoading = false;

                    break;
                case "Pending Items":
                    await _pageService.PushAsync(new PendingItemListView());
                    IsLoading = false;
                    break;

                // Assemblies and Receiving are matched so they skip the default alert; they only
                // reach the IsLoading reset below.
                case "Assemblies":
                    break;

                case "Receiving":
                    break;
                default:
                    await _pageService.DisplayAlert("Unknown", "Page has not been created yet", "OK");
                    break;
            }

            // Runs after every case, including the default alert.
            IsLoading = false;
        }

        async Task GetExplorerMenuRequest()
        {
            try
            {
                // Without a default warehouse the flags keep their previous values and only the
                // alert is shown.
                if (App.IxWarehouse > 0)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {

                        // _val is reused for each lookup, and a flag becomes true only when its
                        // claim value is the string "3".
                        String _val = "";
                        App.APPCLAIMS.TryGetValue("Inventory", out _val);
                        IsInventoryEnabled = ((_val == "3") ? true : false);
                        App.APPCLAIMS.TryGetValue("Shipping", out _val);
                        IsShippingEnabled = ((_val == "3") ? true : false);
                        App.APPCLAIMS.TryGetValue("Receiving", out _val);
                        IsReceivingEnabled = ((_val == "3") ? true : false);
                        App.APPCLAIMS.TryGetValue("Preferences", out _val);
                        IsPreferencesEnabled = ((_val == "3") ? true : false);
                        App.APPCLAIMS.TryGetValue("Assemblies", out _val);
                        IsAssembliesEnabled = ((_val == "3") ? true : false);

                    });
                }
                else
                    await _pageService.DisplayAlert("Warehouse", "A default warehouse is required to continue.", "OK", "CANCEL");
            }
            catch (Exception ex)
            {
                // The try covers scheduling and the alert; the claim reads run later inside the
                // queued main-thread callback.
                await _pageService.WriteErrorAsync("High", Logger, BaseViewModel.GetActualAsyncMethodName("GetExplorerMenuRequest"), ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Source name passed with every error this class logs.
        /// </summary>
        private string Logger = "MobileInventory.ModelView.MainMenuModelView";
        #endregion
    }
}
