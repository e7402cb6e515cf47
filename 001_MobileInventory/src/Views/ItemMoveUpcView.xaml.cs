/*
 * Hosts a page for moving an item by UPC, bound to an ItemMoveModelView that it creates with a
 * PageService. The page hides the navigation bar, sets the scan button's image, and forwards the
 * cancel and scan click handlers to the view model's commands.
 */
using MobileInventory.ViewModels;

using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ItemMoveUpcView : ContentPage
	{
        #region Constructor

        public ItemMoveUpcView()
        {
            ViewModel = new ItemMoveModelView(new PageService());
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();

            // ScanButton is assigned by InitializeComponent, so the image can only be set after
            // that call.
            ScanButton.Source = new FileImageSource()
            {
                File = "scantap.png"
            };
        
        }

        #endregion

        #region View Model

        public ItemMoveModelView ViewModel
        {
            // Returns null if BindingContext holds any other type.
            get { return BindingContext as ItemMoveModelView; }
            set { BindingContext = value; }
        }

        #endregion

        void OnCancelButtonCommandClick(object sender, EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(2);
        }

        void OnLoadUPCScannerClick(object sender, EventArgs e)
        {
            // Passes this page's class name as the command parameter.
            ViewModel.OnShowScanButtonCommand.Execute("ItemMoveUpcView");
        }
    }
}
