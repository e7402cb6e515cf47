/*
 * Code-behind for the bin group list page. Unlike the location bins page, it builds its own
 * BinGroupNameModelView around a new PageService, so each instance starts with fresh view-model
 * state. It passes list selection and button events to that view model's commands.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MobileInventory.ViewModels;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BinGroupNameView : ContentPage
    {
        public BinGroupNameView()
        {
            IPageService _pageService = new PageService();
            this.ViewModel = new BinGroupNameModelView(_pageService);

            // Hide Back Buttom
            NavigationPage.SetHasNavigationBar(this, false);

            InitializeComponent();
        }

        public BinGroupNameModelView ViewModel
        {
            get => BindingContext as BinGroupNameModelView;
            set => BindingContext = value;
        }

        
        /// <summary>
        /// Resets the selection in both the view model and the list, switches to the not-selected
        /// state, and sets the selected description to an empty string.
        /// </summary>
        void OnTapGestureRecognizerTapped(object sender, EventArgs e)
        {
            this.ViewModel.SelectedBinGroupName = null;
            this.BinGroupList.SelectedItem = null;
            this.ViewModel.NotSelectedState();
            this.ViewModel.SelectedBinGroupNameDescription = "";
        }

        void OnBinGroupSelectedCommand(object sender, SelectedItemChangedEventArgs e)
        {
            // The selected item is passed unchanged, so the command must accept null when the list
            // selection is cleared.
            this.ViewModel.OnBinGroupSelectedCommand.Execute(e.SelectedItem);
        }

        void OnNextButtonCommand(object sender, EventArgs e)
        {
            this.ViewModel.OnNextButtonCommand.Execute(null);
        }

        void OnAddBinGroupNameCommand(object sender, EventArgs e)
        {
            this.ViewModel.OnAddBinGroupNameCommand.Execute(null);
        }

        void OnEditBinGroupNameCommand(object sender, EventArgs e)
        {
            this.ViewModel.OnEditBinGroupNameCommand.Execute(null);
        }

        void OnCancelButtonCommand(object sender, EventArgs e)
        {
            this.ViewModel.OnCancelButtonCommand.Execute(null);
        }


    }
}
