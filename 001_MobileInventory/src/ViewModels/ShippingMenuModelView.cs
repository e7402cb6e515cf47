/*
 * Drives a shipping menu page whose two button flags come from work counts held on App. The flags
 * are recomputed when StatusChecker raises UserStatusUpdated and when the refresh command runs.
 * The menu command routes by the text of the tapped button: one entry pushes a page, one returns,
 * and unknown text shows an alert.
 */
using MobileInventory.Classes;
using MobileInventory.Views;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace MobileInventory.ViewModels
{


    public class ShippingMenuModelView : BarcodeScanner
    {
        public string PageTitle { get { return "Shipping Menu"; } }
        private readonly IPageService _pageService;
        private bool _MenuShippingButton;
        public bool MenuShippingButton
        {
            get
            {
                return _MenuShippingButton;
            }
            set
            {
                _MenuShippingButton = value;
                OnPropertyChanged("MenuShippingButton");
            }
        }
        private bool _MenuCountOrTransferOrPutawayButton;
        public bool MenuCountOrTransferOrPutawayButton
        {
            get
            {
                return _MenuCountOrTransferOrPutawayButton;
            }
            set
            {
                _MenuCountOrTransferOrPutawayButton = value;
                OnPropertyChanged("MenuCountOrTransferOrPutawayButton");
            }
        }
        public ICommand OnMenuButtonCommand { private set; get; }
        public ICommand OnRefreshMenuButtonsCommnd { private set; get; }
        public ShippingMenuModelView(IPageService pageService)
        {
            _pageService = pageService;
            OnMenuButtonCommand = new Command<Button>(async (Button item) => await MenuButtonCommand(item));
            OnRefreshMenuButtonsCommnd = new Command(async () => await RefreshMenuButtonsCommnd());
            // Subscribes to a static event, so every status update recalculates this instance's
            // flags.
            Classes.StatusChecker.UserStatusUpdated += StatusChecker_UserStatusUpdated;
        }
        /// <summary>
        /// Both flags are reset and then set from the counts. With CycleCountCount 0,
        /// WhseTransferCount 2 and ShippingCount 0, only MenuCountOrTransferOrPutawayButton ends up
        /// true.
        /// </summary>
        private void SetViewState()
        {
            MenuCountOrTransferOrPutawayButton = false;
            MenuShippingButton = false;
            if (App.CycleCountCount > 0 || App.WhseTransferCount > 0 || App.PutawayCount > 0)
            {
                MenuCountOrTransferOrPutawayButton = true;
            }
            if (App.ShippingCount > 0)
            {
                MenuShippingButton = true;
            }
        }
        private void StatusChecker_UserStatusUpdated(object sender, System.EventArgs e)
        {
            SetViewState();
        }

        /// <summary>
        /// Matching is exact and case-sensitive on Button.Text. "Distro Pallet", "Distro Ship" and
        /// "Pallet Reprint" do nothing, and any other text shows the alert.
        /// </summary>
        async Task MenuButtonCommand(Button item)
        {
            switch (item.Text)
            {
                case "Pack/Ship":
                    await _pageService.PushAsync(new PackShipShippingDocView());
                    break;
                case "Main Menu":
                    await _pageService.PopAsync();
                    break;
                case "Distro Pallet":
                    break;
                case "Distro Ship":
                    break;
                case "Pallet Reprint":
                    break;
                default:
                    await _pageService.DisplayAlert("Unknown", "Page has not been created yet", "OK");
                    break;
            }
        }
        async Task RefreshMenuButtonsCommnd()
        {
            // The flags are set from the counts held before the sync; later changes reach them
            // only through UserStatusUpdated.
            SetViewState();
            await Classes.StatusChecker.SyncCurrentStatus();
        }
    }
}
