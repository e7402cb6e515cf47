/*
 * Code-behind for a pending-item page that binds to the given view model, hides the navigation
 * bar, and forwards each click or category change to a matching view-model command.
 */
using System;
using MobileInventory.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Forms = Xamarin.Forms;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PendingItemDetailView : ContentPage
    {
        public PendingItemDetailView(PendingItemModelView viewModel)
        {
            // The binding context is set before InitializeComponent, so bindings created while
            // loading the XAML already see this view model.
            ViewModel = viewModel;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
        }

        public PendingItemModelView ViewModel
        {
            get
            {
                // The cast yields null if the binding context holds some other type.
                return (BindingContext as PendingItemModelView);
            }
            set
            {
                BindingContext = value;

            }
        }

        #region ButtonClicks
        private void OnPendingItemsBackClick(object sender, EventArgs e)
        {

            ViewModel.OnPendingItemsBackCommand.Execute(null);
        }

        private void OnCancelButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(2);
        }

        #endregion

        private void OnSelectItemCategoryChangedClick(object sender, EventArgs e)
        {
            // The sender is passed on, so the command receives the control that raised the change.
            ViewModel.OnSelectItemCategoryChangedCommend.Execute(sender);
        }
        private void SaveDetailClick(object sender, EventArgs e)
        {
            ViewModel.OnSaveDetailCommand.Execute(null);
        }

        private void BackButtonClick(object sender, EventArgs e)
        {

            ViewModel.OnBackButtonCommand.Execute(null);
        }
        
    }
}
