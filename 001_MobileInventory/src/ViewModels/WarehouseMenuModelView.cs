/*
 * Routes warehouse menu button taps by their text to pages through IPageService, and exposes two
 * flags that decide which buttons show. The flags come from counts on App through SetViewState.
 * Here SetViewState is reached only through the refresh command, because the constructor only
 * wires the commands. Both flags therefore stay false until that command runs.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using System.Threading.Tasks;
using MobileInventory.Views;


namespace MobileInventory.ViewModels
{
    /// <summary>
    /// View model for the warehouse menu; unlike the transfer menu, it does not listen for status
    /// updates: its button flags are set from the counts on App each time the page appears.
    /// </summary>
    public class WarehouseMenuModelView : BaseViewModel
    {
        private readonly IPageService _pageService;
        public string PageTitle
        {
            get
            {
                return "Warehouse Menu";
            }
        }
        /// <summary>
        /// Receives the tapped Button, whose Text must match a case label in MenuButtonCommand
        /// exactly.
        /// </summary>
        public ICommand OnMenuButtonCommand { private set; get; }
        private bool _MenuShippingButton;
        public bool MenuShippingButton
        {
            get { return _MenuShippingButton; }
            set
            {
                _MenuShippingButton = value;
                OnPropertyChanged("MenuShippingButton");
            }
        }
        private bool _MenuCountOrTransferOrPutawayButton;
        public bool MenuCountOrTransferOrPutawayButton
        {
            get { return _MenuCountOrTransferOrPutawayButton; }
            set
            {
                _MenuCountOrTransferOrPutawayButton = value;
                OnPropertyChanged("MenuCountOrTransferOrPutawayButton");
            }
        }
        private string Logger = "MobileInventory.ModelView.WarehouseMenuModelView";



        public WarehouseMenuModelView(IPageService pageService)
        {
            _pageService = pageService;

            this.OnMenuButtonCommand = new Command<Button>(async item =>
            {
                await this.MenuButtonCommand(item);
            
            });

            OnRefreshMenuButtonsCommnd = new Command(async () => await this.RefreshMenuButtonsCommnd());



        }

        public ICommand OnRefreshMenuButtonsCommnd { private set; get; }


        /// <summary>
        /// Sets the button flags from the counts App holds now.
        /// </summary>
        private async Task RefreshMenuButtonsCommnd()
        {
            this.SetViewState();

        }


        private void SetViewState()
        {
            // For example, CycleCountCount 0, WhseTransferCount 2 and PutawayCount 0 give true.
            // All three at 0 give false.
            MenuCountOrTransferOrPutawayButton = App.CycleCountCount > 0 || App.WhseTransferCount > 0 || App.PutawayCount > 0;
            MenuShippingButton = App.ShippingCount > 0;
        }


        /// <summary>
        /// Routes a tap by the button's Text. A null Button throws at the switch.
        /// </summary>
        private async Task MenuButtonCommand(Button item)
        {

            switch (item.Text)
            {
                case "Default":
                    // The view model is built with this page's IPageService, so the pushed page
                    // navigates through the same service.
                    SelectWarehouseView p = new SelectWarehouseView(new SelectWarehouseModelView(_pageService));
                   await _pageService.PushAsync(p);
                    this.IsLoading = false;
                    break;
                case "Bin Config":
                    await _pageService.PushAsync(new BinGroupNameView());
                    break;
                case "Inventory":
                    // Inventory only clears IsLoading. Shipping, Receiving, Preferences and
                    // Pending Items do nothing, and only text that matches no case shows the
                    // alert.
                    this.IsLoading = false;
                    break;
                case "Main Menu":
                   await _pageService.PopAsync();
                    break;
                case "Shipping":
                    break;
                case "Receiving":
                    break;
                case "Preferences":
                    break;
                case "Pending Items":
                    break;
                default:
                    await _pageService.DisplayAlert("Unknown", "Page has not been created yet", "OK");
                    break;


            }
            // IsLoading ends false whichever branch ran, unless a navigation call throws first.
            this.IsLoading = false;

        }
    }
}
