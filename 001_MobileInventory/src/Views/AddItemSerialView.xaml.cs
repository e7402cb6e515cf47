/*
 * Xamarin.Forms page that asks the user for serial numbers and hands each button tap to a command
 * on the AddItemModelView, which the page also uses as its binding context.
 */
using System;
using System.Linq;
using MobileInventory.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MobileInventory.ViewModels;

namespace MobileInventory.Views
{
	//<summary>
	
	//	AddItemSerial does the following
	//	=================================
	//	Request a list of Serial numbers from user

	//<\summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddItemSerialView : ContentPage
	{
		public AddItemSerialView(AddItemModelView modelView)
		{
			// Stores the view model as BindingContext before InitializeComponent builds the XAML
			// elements.
			this.ViewModel = modelView;
			NavigationPage.SetHasNavigationBar(this, false);
			InitializeComponent();
			// ScanButton exists only after InitializeComponent, so this must come after it.
			this.ScanButton.Source = new FileImageSource { File = "scantap.png" };
		}

		public AddItemModelView ViewModel
		{
			// Yields null if BindingContext holds another type.
			get => BindingContext as AddItemModelView;
			set => BindingContext = value;
		}
		protected void OnLoadSerialScannerClick(object sender, EventArgs e)
		{
			// Passes this page's name as the command parameter.
			ViewModel.OnShowScanButtonCommand.Execute("AddItemSerialView");
		}
		void BackButtonClick(object sender, EventArgs e)
		{
			 ViewModel.OnBackButtonCommand.Execute(null);
		}
		void SerialDoneClick(object sender, EventArgs e)
		{
			ViewModel.OnSerialDoneCommand.Execute(null);
		}
		void OnCancelButtonClick(object sender, EventArgs e)
		{
			ViewModel.OnCancelToMenuButtonCommand.Execute(null);
		}
	}
}
