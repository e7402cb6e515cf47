/*
 * Hosts the inventory menu page, with its view model as the binding context. It refreshes the menu
 * buttons each time the page appears and passes button taps to the view model.
 */
using Plugin.SimpleAudioPlayer;
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace MobileInventory.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InventoryMenuView : ContentPage
    {

        public InventoryMenuView()
        {
            PageService pService;

            pService = new PageService();

            // Setting the view model before InitializeComponent means XAML bindings find their
            // context when they are created.
            ViewModel = new InventoryModelView(pService);
            // Set Navigation BAr In View XAML Won't Work
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            ViewModel.OnRefreshMenuButtonsCommnd.Execute(null);
        }

        public InventoryModelView ViewModel
        {
            // Yields null if BindingContext holds any other type.
            get { return BindingContext as InventoryModelView; }
            set { BindingContext = value; }
        }

        void OnMenuButtonCommand(object sender, System.EventArgs e)
        {
            // The loading flag is raised before the command runs, which receives the tapped button
            // as its parameter.
            ViewModel.IsLoading = true;
            ViewModel.OnMenuButtonCommand.Execute(sender);
        }
    }
}
