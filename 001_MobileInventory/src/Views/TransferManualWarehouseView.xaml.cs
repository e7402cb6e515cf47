/*
 * Code-behind for a page with no navigation bar that gets all its behaviour from a
 * TransferManualModelView held as its BindingContext; the click handlers only forward to that view
 * model's commands.
 */
using System;
using MobileInventory.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferManualWarehouseView : ContentPage
    {
        public TransferManualWarehouseView()
        {
            PageService pageService = new PageService();
            // Set before InitializeComponent so XAML bindings resolve against this view model as
            // elements are created.
            ViewModel = new TransferManualModelView(pageService);
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();

        }

        public TransferManualModelView ViewModel
        {
            // Yields null if BindingContext holds another type.
            get { return BindingContext as TransferManualModelView; }
            set { BindingContext = value; }
        }



        void OnCancelButtonCommand(object sender,EventArgs e)
        {
            // The cancel command receives the clicked button as its parameter, unlike the handler
            // below, which passes null.
            ViewModel.OnCancelButtonCommand.Execute(sender);
        }

        void OnShowTransferFromViewButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnShowTransferFromViewButtonCommand.Execute(null);
        }
    }
}
