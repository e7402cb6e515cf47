/*
 * A page whose button handlers forward back, photo and cancel clicks to commands on the
 * ShowItemModelView it receives, which also serves as its binding context.
 */
using System;
using MobileInventory.ViewModels;
using Xamarin.Forms;

namespace MobileInventory.Views
{
    public partial class ShowItemLocationBinItemView : ContentPage
    {
        public ShowItemLocationBinItemView(ShowItemModelView modelView)
        {
            // This is assigned before InitializeComponent so the XAML bindings resolve against
            // this view model as they are built.
            ViewModel = modelView;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
        }

        public ShowItemModelView ViewModel
        {
            set => BindingContext = value;
            get => BindingContext as ShowItemModelView;
        }

        private void OnBackCommandClick(object sender, EventArgs e)
        {
            // Passes 2 on phone devices and 1 otherwise, leaving the command to interpret the
            // value.
            ViewModel.OnBackCommand.Execute(ViewModel.IsPhoneDevice ? 2 : 1);
        }

        private void OnPhotosCommandClick(object sender, EventArgs e)
        {
            ViewModel.OnShowImageCommand.Execute(null);
        }

        private void OnCancelButtonCommandClick(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(null);
        }
    }
}
