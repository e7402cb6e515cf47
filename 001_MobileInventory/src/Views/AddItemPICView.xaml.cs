/*
 * Code-behind for a page that passes each back, cancel, photo, delete-image and pull-to-refresh
 * event to a command on the AddItemModelView it is given, which also serves as the page's binding
 * context. Apart from that, it hides the navigation bar and sets the photo button's image.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MobileInventory.ViewModels;
using Plugin.Media;
using Plugin.Media.Abstractions;
using MobileInventory.Models;
using MobileInventory.Services;
using MobileInventory.Views;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddItemPICView : ContentPage
    {
        /// <summary>
        /// Reads through BindingContext, so it returns null if the context is later replaced with a
        /// different type.
        /// </summary>
        public AddItemModelView ViewModel
        {
            get { return BindingContext as AddItemModelView; }
            set { BindingContext = value; }
        }
        public AddItemPICView(AddItemModelView modelView)
        {
            ViewModel = modelView;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
            // takePhoto is only created by InitializeComponent, so this assignment must come after
            // it.
            takePhoto.Source = new FileImageSource { File = "img.png" };
        }

        private void BackButtonClick(object sender, EventArgs e)
        {
            ViewModel.OnBackButtonCommand.Execute(null);
        }
        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            ViewModel.OnCancelToMenuButtonCommand.Execute(2);
        }
        private void OnTakePhotoButtonClick(object sender, EventArgs e)
        {
            ViewModel.OnTakePhotoClickCommand.Execute(null);
        }

        private void OnSelectPicButtonClick(object sender, EventArgs e)
        {
            ViewModel.OnSelectPicClickCommand.Execute(null);
        }

        private void OnDeleteImageClick(object sender, EventArgs e)
        {
            // The image to delete comes from the tapped button's CommandParameter; a sender that
            // is not an ImageButton makes the cast throw.
            ViewModel.OnDeleteImageCommand.Execute(((ImageButton)sender).CommandParameter);
        }

        private void ItemList_Refreshing(object sender, EventArgs e)
        {
            ViewModel.OnImageListRefreshingCommand.Execute(null);
            // The list's refresh spinner keeps running until IsRefreshing is set back to false, so
            // it is reset right after the command runs.
            ItemList.IsRefreshing = false;
        }
    }
}
