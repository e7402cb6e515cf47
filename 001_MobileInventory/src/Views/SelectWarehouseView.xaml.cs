/*
 * A warehouse-selection page whose button handlers forward to commands on the view model stored as
 * its binding context.
 */
using System;
using MobileInventory.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectWarehouseView : ContentPage
    {
        public SelectWarehouseModelView ViewModel
        {
            // Returns null if the binding context is not a SelectWarehouseModelView.
            get => BindingContext as SelectWarehouseModelView;
            set => BindingContext = value;
        }

        public SelectWarehouseView(SelectWarehouseModelView viewModel)
        {
            // Set before InitializeComponent so the XAML bindings resolve against this view model
            // as they load.
            ViewModel = viewModel;

            NavigationPage.SetHasNavigationBar(this, false);

            InitializeComponent();

            // clearBin is created by InitializeComponent, so this must follow it.
            clearBin.Source = new FileImageSource { File = "clear.png" };
        }

        void OnCancelButtonCommand(object sender, EventArgs e)
        {
            // The command runs without a parameter.
            ViewModel.OnCancelButtonCommand.Execute(null);
        }

        void OnSelectButtonCommand(object sender, EventArgs e)
        {
            ViewModel.OnSelectButtonCommand.Execute(null);
        }

        void OnClearLocationBinClicked(object sender, EventArgs e)
        {
            ViewModel.OnClearLocationBinCommand.Execute(null);
        }
    }
}
