/*
 * Code-behind for the location bin items page: it binds the given view model, hides the navigation
 * bar, and passes each UI event on to one of the view model's commands.
 */
using System;
using MobileInventory.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShowLocationBinItemsView : ContentPage
    {
        public ShowLocationBinItemsView(ShowLocationModelView modelView)
        {
            // Set before InitializeComponent so the XAML bindings already have this view model as
            // their BindingContext when they load.
            ViewModel = modelView;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
        }

        public ShowLocationModelView ViewModel
        {
            // Returns null if BindingContext holds any other type.
            get { return BindingContext as ShowLocationModelView; }
            set { BindingContext = value; }
        }

        private void OnTapGestureRecognizerTapped(object sender, EventArgs e)
        {
            // Clears the selection both in the view model and on the list itself.
            ViewModel.SelectedLocationBinItemDescription = null;
            ViewModel.SelectedLocationBinItem = null;
            lvLocationBinItemList.SelectedItem = null;
        }

        private void OnBackButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnBackButtonCommand.Execute(null);
        }

        private void OnCancelButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(2);
        }

        private void OnSelectLocationBinItemCommand(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the list's selection also raises this event, so the command can receive
            // null.
            ViewModel.OnSelectLocationBinItemCommand.Execute(e.SelectedItem);
        }

        private void OnRefreshListCommand(object sender, EventArgs e)
        {
            // Stops the pull-to-refresh spinner right away, before the reload command runs.
            lvLocationBinItemList.IsRefreshing = false;
            ViewModel.OnRefreshLocatonBinItemsCommand.Execute(null);
        }
    }
}
