/*
 * Backs the transfer menu page. Its command routes button taps by their text to other pages, and
 * two flags decide which menu buttons the page shows. The flags are computed from the transfer,
 * shipping, putaway and cycle-count counts held on App. They are recomputed at construction, on
 * the refresh command, and whenever StatusChecker raises UserStatusUpdated. Only the most recently
 * constructed instance stays subscribed to that static event, tracked by the static
 * _statusSubscriber field.
 */
using System;
using MobileInventory.Classes;
using System.Windows.Input;
using Xamarin.Forms;
using System.Threading.Tasks;
using MobileInventory.Views;
 

namespace MobileInventory.ViewModels
{
    public class TransferMenuModelView : BaseViewModel
    {
        private readonly IPageService _pageService;
        /// <summary>
        /// Holds the instance currently attached to StatusChecker.UserStatusUpdated. Each new
        /// instance replaces it, and this class never clears it.
        /// </summary>
        private static TransferMenuModelView _statusSubscriber;
        public string PageTitle
        {
            get
            {
                return "Transfer Menu";
            }
        }
        public ICommand OnMenuButtonCommand { private set; get; }

        private bool _IsWhseEnabled;
        public bool IsWhseEnabled
        {
            get
            {
                return this._IsWhseEnabled;
            }
            set
            {
                this._IsWhseEnabled = value;
                this.OnPropertyChanged("IsWhseEnabled");
            }
        }

        private bool _IsManualEnabled;
        public bool IsManualEnabled
        {
            get
            {
                return this._IsManualEnabled;
            }
            set
            {
                this._IsManualEnabled = value;
                this.OnPropertyChanged("IsManualEnabled");
            }
        }

        public TransferMenuModelView(IPageService pageService)
        {
            _pageService = pageService;
            // Subscribing to a static event keeps this view model reachable for as long as the
            // event holds the handler, so the previously created view model is detached first.
            if (_statusSubscriber != null)
            {
                MobileInventory.Classes.StatusChecker.UserStatusUpdated -= _statusSubscriber.StatusChecker_UserStatusUpdated;
            }
            _statusSubscriber = this;
            MobileInventory.Classes.StatusChecker.UserStatusUpdated += StatusChecker_UserStatusUpdated;
            // Command<Button> passes in the tapped Button, whose Text picks the destination in
            // MenuButtonCommand. A button's text must match a case label exactly.
            this.OnMenuButtonCommand = new Command<Button>(async item =>
            {
                await this.MenuButtonCommand(item);
            });

            OnRefreshMenuButtonsCommnd = new Command(async () => await this.RefreshMenuButtonsCommnd());

            // These two flags are set true here and are never changed anywhere else in this class.
            this.IsWhseEnabled = true;
            this.IsManualEnabled = true;
            this.SetViewState();
            // SetViewState has already run with the counts App holds now. If this sync raises
            // UserStatusUpdated, the handler below runs SetViewState again.
            MobileInventory.Classes.StatusChecker.SyncCurrentStatus();


        }


        /// <summary>
        /// Routes a tap by the button's Text. A null Button throws at the switch.
        /// </summary>
        private async Task MenuButtonCommand(Button item)
        {


            switch (item.Text)
            {
                case "Manual Xfer":
                    await _pageService.PushAsync(new TransferManualWarehouseView());
                    this.IsLoading = false;

                    break;
                case "Itm Move":
                    await _pageService.PushAsync(new ItemMoveUpcView());
                    break;
                case "Inventory Menu":
                    await _pageService.PopAsync();
                    this.IsLoading = false;
                    break;
                // Whse Xfer and Job Xfer match a case but do nothing, so they do not get the "not
                // created" alert.
                case "Whse Xfer":
                    break;
                case "Job Xfer":
                    break;
                default:
                    await _pageService.DisplayAlert("Unknown", "Page has not been created yet", "OK");
                    break;


            }
            // IsLoading ends false on every branch, including the cases that do nothing and the
            // one that shows the alert.
            this.IsLoading = false;

        }

        ///////MENU STUFF

        private bool _MenuTransferButton;
        public bool MenuTransferButton
        {
            get
            {
                return this._MenuTransferButton;
            }
            set
            {
                this._MenuTransferButton = value;
                this.OnPropertyChanged("MenuTransferButton");
            }
        }

        private bool _ShippingOrPutawayOrCycleCount;
        public bool ShippingOrPutawayOrCycleCount
        {
            get
            {
                return this._ShippingOrPutawayOrCycleCount;
            }
            set
            {
                this._ShippingOrPutawayOrCycleCount = value;
                this.OnPropertyChanged("ShippingOrPutawayOrCycleCount");
            }
        }



        /// <summary>
        /// Both flags are reset first so that a count which drops to zero hides its button. For
        /// example, WhseTransferCount 0 with PutawayCount 3 gives MenuTransferButton false and
        /// ShippingOrPutawayOrCycleCount true.
        /// </summary>
        private void SetViewState()
        {
            this.MenuTransferButton = false;
            this.ShippingOrPutawayOrCycleCount = false;
            if (App.WhseTransferCount > 0)
            {
                this.MenuTransferButton = true;
            }
            if (App.ShippingCount > 0 || App.PutawayCount > 0 || App.CycleCountCount > 0)
            {
                this.ShippingOrPutawayOrCycleCount = true;
            }
        }

        public ICommand OnRefreshMenuButtonsCommnd { private set; get; }


        /// <summary>
        /// Recomputes the flags at once from the current counts, then asks StatusChecker to sync.
        /// Any later update arrives through StatusChecker_UserStatusUpdated.
        /// </summary>
        private async Task RefreshMenuButtonsCommnd()
        {
            this.SetViewState();
            MobileInventory.Classes.StatusChecker.SyncCurrentStatus();

        }

        /// <summary>
        /// Ignores sender and args and only recomputes the flags from App's counts.
        /// </summary>
        private void StatusChecker_UserStatusUpdated(object sender, EventArgs e)
        {
            SetViewState();

        }
    }
}
