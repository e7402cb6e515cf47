/*
 * Code-behind for a page that edits a new item's details. It hides the navigation bar, binds to
 * the supplied view model and gives it a random 11-character item number. Each UI event handler
 * then forwards to a command on that view model.
 */
using MobileInventory.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;
using System.Text;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddItemDetailView : ContentPage
    {
        public AddItemDetailView(AddItemModelView modelView)
        {
            // The ViewModel getter reads BindingContext, so this must run before the item number
            // is assigned below.
            ViewModel = modelView;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();

            StringBuilder strBuilder = new StringBuilder();
            // Sorting 62 distinct single-character strings by fresh GUIDs shuffles them, so the 11
            // taken never repeat a source character.
            Enumerable
                .Range('A', 26).Select(e => ((char)e).ToString())
                .Concat(Enumerable.Range('a', 26).Select(e => ((char)e).ToString()))
                .Concat(Enumerable.Range(0,10).Select(e => e.ToString()))
                .OrderBy(e => System.Guid.NewGuid())
                .Take(11)
                .ToList()
                .ForEach(e => strBuilder.Append(e));

            string randomCode = strBuilder.ToString();
            // Upper-casing keeps the length at 11, but 'a' and 'A' can both become 'A'.
            ViewModel.ItemNumber = randomCode.ToUpper();
        }

        public AddItemModelView ViewModel
        {
            // Yields null if BindingContext holds any other type.
            get => BindingContext as AddItemModelView;
            set => BindingContext = value;
        }


        void BackButtonClick(object sender, System.EventArgs e)
        {
            ViewModel.OnBackButtonCommand.Execute(null);
        }

        void OnCancelButtonClick(object sender, System.EventArgs e)
        {
            ViewModel.OnCancelToMenuButtonCommand.Execute(MyMenuOptionType._EditItemMenu);
        }

        void OnSelectItemStatusChangedClick(object sender, System.EventArgs e)
        {
            // The sender control is passed so the command can read its selection.
            ViewModel.OnSelectItemStatusChangedCommand.Execute(sender);
        }

        void OnSelectItemCategoryChangedClick(object sender, System.EventArgs e)
        {
            ViewModel.OnSelectItemCategoryChangedCommend.Execute(sender);
        }

        void SaveDetailClick(object sender, System.EventArgs e)
        {
            ViewModel.OnSaveDetailCommand.Execute(null);
        }
    }
}
