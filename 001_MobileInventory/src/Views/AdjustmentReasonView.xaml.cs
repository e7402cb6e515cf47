/*
 * Xamarin.Forms page that lists adjustment reasons and passes user actions to an
 * AdjustmentModelView held as its BindingContext. Picking a list item runs the view model's select
 * command. The confirm button runs the next command only while an item is selected. A background
 * tap clears the selection in both the list and the view model.
 */
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class AdjustmentReasonView : ContentPage
  {
    public AdjustmentReasonView()
    {
      IPageService pageService = new PageService();
      // Assigned before InitializeComponent, so the bindings the XAML creates already have their
      // context.
      ViewModel = new AdjustmentModelView(pageService);

      NavigationPage.SetHasNavigationBar(this, false);
      InitializeComponent();
    }

    public AdjustmentModelView ViewModel
    {
      // Yields null if something else replaces BindingContext with a different type.
      get => BindingContext as AdjustmentModelView;
      set => BindingContext = value;
    }

    void OnTapGestureRecognizerTapped(object sender, EventArgs e)
    {
      ViewModel.SelectedLocationBinItem = null;
      AdjustmentReasonsList.SelectedItem = null;
      ViewModel.AdjustReasonDescription = "";
      ViewModel.IsAjustmentReasonSelectEnabled = false;
    }

    void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
    {
      ViewModel.OnSelectAdjustmentReasonCommand.Execute(e.SelectedItem);
    }

    void OnCancelButtonCommand(object sender, EventArgs e)
    {
      ViewModel.OnCancelButtonCommand.Execute(1);
    }

    void OnSelectReasonButtonCommand(object sender, EventArgs e)
    {
      // Without a selected reason, the tap does nothing.
      if (AdjustmentReasonsList.SelectedItem != null)
      {
        ViewModel.OnSelectAdjustmentReasonNextCommand.Execute(null);
      }
    }
  }
}
