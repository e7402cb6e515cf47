 /*
  * A Xamarin.Forms page collects a package's length, width, height and weight as whole numbers and
  * passes them to the view model as a Dimension. The view model given to the constructor becomes
  * the page's BindingContext, and the ViewModel property reads it back. Completing each entry
  * moves focus to the next one. Completing weight, or pressing the dimensions button, submits only
  * when all four fields parse. Cancel forwards to the view model's cancel command.
  */
 using MobileInventory.Classes;
using MobileInventory.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Extended;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)] 
    public partial class PackShipPackageView : ContentPage
    {
        public PackShipPackageView(PackShipModelView viewModel)
        {
            // The view model is assigned before InitializeComponent, so the XAML is built with its
            // binding context already set.
            ViewModel = viewModel;
            NavigationPage.SetHasNavigationBar(this, false);

            InitializeComponent();

            // Focus moves to length only while length is empty, so a page that already holds a
            // length keeps its focus each time it appears.
            this.Appearing += (sender, e) =>
            {
                if (String.IsNullOrEmpty(this.txtLength.Text))
                {
                    txtLength.Focus();
                }
            };

            txtWeight.Completed += (s, e) =>
            {
                if (!String.IsNullOrEmpty(txtLength.Text) && !String.IsNullOrEmpty(txtWidth.Text) && !String.IsNullOrEmpty(txtHeight.Text) && !String.IsNullOrEmpty(txtWeight.Text)
                    && int.TryParse(txtLength.Text, out var length) && int.TryParse(txtWidth.Text, out var width)
                    && int.TryParse(txtHeight.Text, out var height) && int.TryParse(txtWeight.Text, out var weight))
                {
                    // int.TryParse rejects text that is not a whole number, such as "12.5", or
                    // beyond Int32 range, and then nothing is submitted.
                    var dimension = new Dimension
                    {
                        Length = length,
                        Width = width,
                        Height = height,
                        Weight = weight
                    };
                    ViewModel.OnShipPackageDoneButtonCommand.Execute(dimension);
                }

            };
            // Length, width, height and weight form a focus chain, and the last link submits
            // instead of moving on.
            txtLength.Completed += (s, e) =>
            {
                txtWidth.Focus();
            };
            txtWidth.Completed += (s, e) =>
            {
                txtHeight.Focus();
            };

            txtHeight.Completed += (s, e) =>
            {
               
                txtWeight.Focus();
            };
        }

        public PackShipModelView ViewModel
        {
            // The as cast gives null when BindingContext holds some other type.
            get => BindingContext as PackShipModelView;
            set => BindingContext = value;
        }

        void OnCancelButtonCommand(object sender, System.EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(null);
        }

        void OnSelectPackageDimensionsButtonCommand (object sender, System.EventArgs e)
        {
            // For example, "30", "20", "10" and "5" give a 30×20×10 package of weight 5. Any empty
            // field, or text such as "abc", means nothing is sent.
            if (!String.IsNullOrEmpty(txtLength.Text) && !String.IsNullOrEmpty(txtWidth.Text) && !String.IsNullOrEmpty(txtHeight.Text) && !String.IsNullOrEmpty(txtWeight.Text)
                && int.TryParse(txtLength.Text, out var length) && int.TryParse(txtWidth.Text, out var width)
                && int.TryParse(txtHeight.Text, out var height) && int.TryParse(txtWeight.Text, out var weight))
            {
                var dimension = new Dimension
                {
                    Length = length,
                    Width = width,
                    Height = height,
                    Weight = weight
                };
                ViewModel.OnShipPackageDoneButtonCommand.Execute(dimension);
            }
        }
    }
}
