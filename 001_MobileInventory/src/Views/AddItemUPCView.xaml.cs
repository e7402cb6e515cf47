/*
 * Code-behind for a page that hides its navigation bar, takes the supplied view model as its
 * binding context, and forwards each button click to a matching command on that view model,
 * passing a fixed argument where the command needs one.
 */
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;

namespace MobileInventory.Views
{
    public partial class AddItemUPCView : Xamarin.Forms.ContentPage
    {

        public AddItemUPCView(AddItemModelView modelView)
        {
            // Setting the context before InitializeComponent lets bindings created from XAML see
            // this view model at once.
            ViewModel = modelView;

            NavigationPage.SetHasNavigationBar(this, false);

            InitializeComponent();

            // ScanButton exists only after InitializeComponent, so this line must stay below it.
            this.ScanButton.Source = new FileImageSource() { File = "scantap.png" };

        }
        public AddItemModelView ViewModel
        {
            get { return BindingContext as AddItemModelView; }
            set { BindingContext = value; }
        }
        void OnUPCBackCommandClick(object sender, EventArgs e)
        {
            ViewModel.OnBackButtonCommand.Execute(null);
        }

        void OnCancelButtonCommandClick(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(2);
        }

        void OnLoadUPCScannerClick(object sender, EventArgs e)
        {
            // The page's own name is passed as the command parameter.
            ViewModel.OnShowScanButtonCommand.Execute("AddItemUPCView");
        }

        void OnSkipUPCCommandClick(object sender, EventArgs e)
        {
            ViewModel.OnSkipUPCCommand.Execute(null);
        }
    }
}
