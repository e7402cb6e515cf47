/*
 * Code-behind for a page that hides its navigation bar and passes its cancel and scan clicks on to
 * commands of a view model held as the binding context.
 */
using System;
using MobileInventory.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShowItemUpcView : ContentPage
    {
        public ShowItemUpcView()
        {
            ViewModel = new ShowItemModelView(new PageService());
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();

            // ScanButton is only assigned inside InitializeComponent, so its image is set after
            // that call.
            ScanButton.Source = new FileImageSource { File = "scantap.png" };
        }

        public ShowItemModelView ViewModel
        {
            // Returns null if the binding context was replaced by an object of another type.
            get { return BindingContext as ShowItemModelView; }
            set { BindingContext = value; }
        }

        void OnCancelButtonCommandClick(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(null);
        }

        void OnLoadUPCScannerClick(object sender, EventArgs e)
        {
            // The page's name is passed as the command parameter.
            ViewModel.OnShowScanButtonCommand.Execute("ShowItemUpcView");
        }
    }
}
