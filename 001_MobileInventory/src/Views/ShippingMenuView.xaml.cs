/*
 * Hides the navigation bar, binds the page to a ShippingMenuModelView, refreshes the menu buttons
 * each time the page appears, and passes clicked menu buttons to the view model.
 */
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ShippingMenuView : ContentPage
    {
		public ShippingMenuView()
		{
			PageService pageService = new PageService();
			
			// Set before InitializeComponent, so XAML bindings resolve against this view model as
			// they load.
			ViewModel = new ShippingMenuModelView(pageService);

			NavigationPage.SetHasNavigationBar(this, false);
			
			InitializeComponent();			
		}

		
		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Runs on every appearance, including returning from another page.
			ViewModel.OnRefreshMenuButtonsCommnd.Execute(null);
		}

		
		public ShippingMenuModelView ViewModel
		{
			get { return BindingContext as ShippingMenuModelView; }
			set { BindingContext = value; }
		}

		/// <summary>
		/// The clicked control itself goes to the command as its parameter.
		/// </summary>
		void OnMenuButtonCommand(object sender, EventArgs e) { ViewModel.OnMenuButtonCommand.Execute(sender); }

	}
}
