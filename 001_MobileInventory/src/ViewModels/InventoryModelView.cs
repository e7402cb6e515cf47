/*
 * Backs the warehouse inventory menu with bindable flags for its buttons and a command that
 * navigates by the tapped button's text. The three Menu flags follow pending-work counters on App.
 * SetViewState recomputes them at construction, on each StatusChecker.UserStatusUpdated event and
 * when the refresh command runs. The three Is...Enabled flags are read from App.APPCLAIMS only
 * once, in the constructor, so later claim changes do not reach an existing instance. Navigation
 * goes through the injected IPageService.
 */
using MobileInventory.Classes;
using Xamarin.Auth;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using zendelor.entity.core.models;
using MobileInventory.Services;
using MobileInventory.Views;
using MobileInventory.Models;
using MobileInventory.View;
using Plugin.SimpleAudioPlayer;
using ZXing;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System.Threading.Tasks;

namespace MobileInventory.ViewModels
{
    public class InventoryModelView : BaseViewModel
    {
        private readonly IPageService _pageService;

        public bool MenuCountButton
        {
            get { return _MenuCountButton; }
            set
            {
                _MenuCountButton = value;
                OnPropertyChanged("MenuCountButton");
            }
        }
        public bool MenuTransferButton
        {
            get { return _MenuTransferButton; }
            set
            {
                _MenuTransferButton = value;
                OnPropertyChanged("MenuTransferButton");
            }
        }
        public bool MenuShippingOrPutawayButton
        {
            get { return _MenuShippingOrPutawayButton; }
            set
            {
                _MenuShippingOrPutawayButton = value;
                OnPropertyChanged("MenuShippingOrPutawayButton");
            }
        }
        public string PageTitle
        {
            get
            {
                return "Warehouse Inventory";
            }
        }

        /// <summary>
        /// The command parameter is the tapped Button itself, and MenuButtonCommand reads its Text
        /// to choose where to go.
        /// </summary>
        public ICommand OnMenuButtonCommand { get; private set; }
        public ICommand OnRefreshMenuButtonsCommnd { get; private set; }
        public bool IsTransfersEnabled
        {
            get { return _IsTransfersEnabled; }
            set
            {
                _IsTransfersEnabled = value;
                OnPropertyChanged("IsTransfersEnabled");
            }
        }

        public bool IsCountEnabled
        {
            get { return _IsCountEnabled; }
            set
            {
                _IsCountEnabled = value;
                OnPropertyChanged("IsCountEnabled");
            }
        }

        public bool IsAddItemEnabled
        {
            get { return _IsAddItemEnabled; }
            set
            {
                _IsAddItemEnabled = value;
                OnPropertyChanged("IsAddItemEnabled");
            }
        }

        private bool _IsTransfersEnabled;
        private bool _IsCountEnabled;
        private bool _IsAddItemEnabled;

        private bool _MenuCountButton;
        private bool _MenuTransferButton;
        private bool _MenuShippingOrPutawayButton;
        public InventoryModelView(IPageService pageService)
        {
            _pageService = pageService;
            OnMenuButtonCommand = new Command<Xamarin.Forms.Button>(async (item) => await MenuButtonCommand(item));
            OnRefreshMenuButtonsCommnd = new Command(async () => await RefreshMenuButtonsCommnd());
            // Menu buttons are set from App's counts as they are at construction time. They
            // change again when the refresh command runs and when StatusChecker reports new counts.
            StatusChecker.UserStatusUpdated += StatusChecker_UserStatusUpdated;
            this.SetViewState();
            // TryGetValue leaves val null when a key is absent, so a missing claim disables the
            // feature just as any value other than "3" does. For example, a stored "2" for Count
            // sets IsCountEnabled to false.
            string val = "";
            App.APPCLAIMS.TryGetValue("Add Item", out val);
            this.IsAddItemEnabled = val == "3";
            App.APPCLAIMS.TryGetValue("Transfers", out val);
            this.IsTransfersEnabled = val == "3";
            App.APPCLAIMS.TryGetValue("Count", out val);
            this.IsCountEnabled = val == "3";
        }
        private void StatusChecker_UserStatusUpdated(object sender, System.EventArgs e)
        {
            this.SetViewState();
        }
        /// <summary>
        /// All three flags are reset to false before being set, so a counter that drops to zero
        /// turns its button off again. For example, ShippingCount 0 with PutawayCount 2 still sets
        /// MenuShippingOrPutawayButton, since either counter is enough.
        /// </summary>
        private void SetViewState()
        {
            this.MenuCountButton = false;
            this.MenuTransferButton = false;
            this.MenuShippingOrPutawayButton = false;
            if (App.CycleCountCount > 0) { this.MenuCountButton = true; }
            if (App.WhseTransferCount > 0) { this.MenuTransferButton = true; }
            if (App.ShippingCount > 0 || App.PutawayCount > 0) { this.MenuShippingOrPutawayButton = true; }


        }
        /// <summary>
        /// Applies the counters App holds right now, then calls StatusChecker.SyncCurrentStatus.
        /// Nothing in this method is awaited, so the returned task is already complete when it
        /// comes back.
        /// </summary>
        private async Task RefreshMenuButtonsCommnd()
        {
            this.SetViewState();
            StatusChecker.SyncCurrentStatus();
        }
        /// <summary>
        /// Chooses the target by an exact, case-sensitive match on the button's Text. A label
        /// changed in the view without changing these cases falls through to the "Page has not been
        /// created yet" alert.
        /// </summary>
        private async Task MenuButtonCommand(Xamarin.Forms.Button item)
        {
            switch (item.Text)
            {
                case "Show Location":
                    await _pageService.PushAsync(new ShowLocationLocationView());
                    break;
                case "Show Item":
                    await _pageService.PushAsync(new ShowItemUpcView());
                    break;
                case "Add Item":
                    await _pageService.PushAsync(new AddItemLocationView());
                    IsLoading = false;
                    break;
                case "Transfers":
                    await _pageService.PushAsync(new TransferMenuView());
                    IsLoading = false;
                    break;
                case "Adjustments":
                    await _pageService.PushAsync(new AdjustmentReasonView());

                    IsLoading = false;
                    break;
                case "Count":
                    await _pageService.PushAsync(new CycleCountLocationView());
                    break;
                // Main Menu goes back by popping the current page instead of pushing a new one.
                case "Main Menu":
                    await _pageService.PopAsync();
                    IsLoading = false;
                    break;
                // Create Pallet is recognised, so it avoids the alert, but it does not navigate
                // anywhere.
                case "Create Pallet":
                    break;
                default:
                    await _pageService.DisplayAlert("Unknown", "Page has not been created yet", "OK");
                    break;
            }
            // Runs after every case, including the alert and Create Pallet, so IsLoading ends
            // false whichever button was tapped.
            IsLoading = false;
        }
    }
}
