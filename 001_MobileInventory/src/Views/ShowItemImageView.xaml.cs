/*
 * Page without a navigation bar that uses a ShowItemModelView as its binding context and forwards
 * back and cancel clicks to that model's commands.
 */
using MobileInventory.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShowItemImageView : ContentPage
    {
        public ShowItemImageView(ShowItemModelView modelView)
        {
            ViewModel = modelView;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
        }

        public ShowItemModelView ViewModel
        {
            // Yields null if the binding context holds any other type, so the click handlers would
            // then throw.
            get => BindingContext as ShowItemModelView;
            set => BindingContext = value;
        }

        private void OnBackCommandClick(object sender, System.EventArgs e)
        {
            // Passes 1 as the command parameter.
            ViewModel.OnBackCommand.Execute(1);
        }

        private void OnCancelButtonCommandClick(object sender, System.EventArgs e)
        {
            ViewModel.OnCancelButtonCommand.Execute(null);
        }
    }
}
