using System;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MobileInventory.ViewModels;

using static MobileInventory.Classes.Enums;

namespace MobileInventory.Views
{
  [XamlCompilation (XamlCompilationOptions.Compile)]
  public partial class TransferMenuView : ContentPage
  {
    public TransferMenuView()
    {
      PageService pageService = new PageService();

      //--- Create a new instance of the transfer menu ViewModel passing in the page service
      ViewModel = new TransferMenuModelView(pageService);
      NavigationPage.SetHasNavigationBar(this, false);
      InitializeComponent ();
    }

    //--- Getter and Setter for ViewModel
    public TransferMenuModelView ViewModel
    {
      // Returns null if BindingContext is replaced with a different type.
      get { return BindingContext as TransferMenuModelView; }
      set { BindingContext = value; }
    }

    //---Override the OnAppearing method. Does not return a value.
    protected override void OnAppearing ()
    { 
      base.OnAppearing ();
      // Re-run each time the page shows so enabled states and highlights reflect the current state
      // after returning from another page.
      ViewModel.OnRefreshMenuButtonsCommnd.Execute (null);
    }

    //--- Callback for the menu buttons
    private void OnMenuButtonCommand (object sender, EventArgs e)
    {
      // Set before executing the command so the overlay and spinner, both bound to IsLoading, show
      // while the selected option opens. The sender button is passed on so the view model can tell
      // which option was tapped.
      ViewModel.IsLoading = true;
      ViewModel.OnMenuButtonCommand.Execute (sender);
	 }//OnMenuButtonCommand method 
  }
}
