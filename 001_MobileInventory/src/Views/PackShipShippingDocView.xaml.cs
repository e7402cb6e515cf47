/*
 * Lists shipping documents and passes the user's choice to a PackShipModelView that serves as the
 * page's binding context. Selecting a list row, or pressing the select button with a row selected,
 * runs the view model's select command; tapping clears the selection, and cancel hands off to the
 * view model.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MobileInventory.ViewModels;
using System.Runtime.CompilerServices;

using zendelor.entity.core.models;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PackShipShippingDocView : ContentPage
    {
        private IPageService pageService;

        public PackShipShippingDocView()
        {
            this.pageService = new PageService();
            // Set before InitializeComponent so XAML bindings resolve against this view model when
            // the page loads.
            this.ViewModel = new PackShipModelView(this.pageService);
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
        }

        public PackShipModelView ViewModel
        {
            get
            {
                // Gives null if the binding context has been replaced by another type.
                return this.BindingContext as PackShipModelView;
            }
            set
            {
                this.BindingContext = value;
            }
        }

        void OnSelectBOLCommand(object sender, SelectedItemChangedEventArgs e)
        {
            var item = (ShippingDoc)e.SelectedItem;
            // Clearing the selection fires this handler with a null item, which is skipped here.
            if (item != null)
            {
                this.ViewModel.OnSelectShippingDocCommand.Execute(item);
            }
        }

        void OnTapGestureRecognizerTapped(object sender, EventArgs e)
        {
            this.lvShippingDock.SelectedItem = null;
        }

        void OnSelectBOLNumberButtonCommand(object sender, EventArgs e)
        {
            var item = (ShippingDoc)this.lvShippingDock.SelectedItem;
            if (item != null)
            {
                // The button path also hides the package panel before selecting.
                this.ViewModel.IsDockLinePackageVisible = false;
                this.ViewModel.OnSelectShippingDocCommand.Execute(item);
            }
        }

        void OnCancelButtonCommand(object sender, EventArgs e)
        {
            this.ViewModel.OnCancelButtonCommand.Execute(null);
        }
    }
}
