/*
 * Shows the warehouse menu page. The constructor binds a WarehouseMenuModelView built on a new
 * PageService and hides the navigation bar. Each appearance asks the view model to refresh its
 * menu buttons, and button clicks are forwarded to the view model's command.
 */
using System;
using MobileInventory.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using trace = System.Diagnostics.Debug;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WarehouseMenuView
    {
        #region Constructor
        public WarehouseMenuView()
        {
            //Create our ViewModel
            var pageService = new PageService();
            // Set before InitializeComponent so the XAML bindings already have a context when
            // created.
            ViewModel = new WarehouseMenuModelView(pageService);

            NavigationPage.SetHasNavigationBar(this, false);

            InitializeComponent();
        }
        #endregion
 
        #region Properties
        public WarehouseMenuModelView ViewModel
        {
            // The as-cast yields null if BindingContext holds another type, and the handlers below
            // would then throw.
            get { return BindingContext as WarehouseMenuModelView; }
            set { BindingContext = value; }
        }
        #endregion Properties

        #region Event_Handlers
        //This is called just before the view is shown
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Runs on every appearance, so the menu buttons are rebuilt each time the page is
            // shown.
            ViewModel.OnRefreshMenuButtonsCommnd.Execute(null);
        }

        private void OnMenuButtonCommand(object sender, EventArgs e)
        {
            // Sets the loading flag before running the command, which receives the clicked button
            // as its parameter.
            ViewModel.IsLoading = true;
            ViewModel.OnMenuButtonCommand.Execute(sender);
        }
        # endregion Event_Handlers

    }
}
