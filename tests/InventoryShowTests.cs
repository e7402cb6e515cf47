using System.Net.Http;
using System.Text;
using MobileInventory;
using MobileInventory.ViewModels;
using MobileInventory.Views;
using Plugin.SimpleAudioPlayer;
using Xunit;

namespace Tests
{
    public class InventoryShowTests
    {
        /// <summary>Signs in, picks the main warehouse and opens the inventory menu.</summary>
        public static AppSession InventoryMenu()
        {
            var session = new AppSession();
            // "back" leaves the warehouse page for the main menu without tapping Main Menu.
            session.Run("login admin", "ok", "ok", "tap Warehouse", "tap Default", "pick SelectedWarehouse Main Warehouse", "tap Select", "back");
            // CycleCountCount is static and outlives a session, so a value left by another test
            // would carry over. It is reset before the inventory menu opens.
            App.CycleCountCount = 0;
            session.Run("tap Inventory");
            Assert.IsType<InventoryMenuView>(session.Page);
            return session;
        }

        static void Put(AppSession session, string route, string json) =>
            new HttpClient().PutAsync(session.Url + "/Api/Inventory/" + route, new StringContent(json, Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode();

        [Fact]
        public void TheInventoryMenuFollowsTheStatusCounts()
        {
            using var session = InventoryMenu();

            Assert.IsType<InventoryMenuView>(session.Page);
            Assert.True(((InventoryMenuView)session.Page).ViewModel.MenuCountButton);
        }

        [Fact]
        public void AnEnteredBinListsItsItemsWithSerializedItemsCountedBySerials()
        {
            using var session = InventoryMenu();
            // A third drill serial in bin 2, so the drill's count goes from 2 to 3.
            Put(session, "Serial", "{\"SerialNumber\": 100009, \"IxItem\": 4, \"IxLocationBin\": 2}");

            Assert.Contains("\nShow Location\n", session.Run("tap Show Location"));
            // Shelf "a" in lower case still finds 1-A-2.
            string screen = session.Run("type txtAisle 1", "type txtShelf a", "type txtBin 2", "tap Next");

            Assert.IsType<ShowLocationBinItemsView>(session.Page);
            Assert.Contains("1. GLOVESL | 12", screen);
            Assert.Contains("2. DRILL18V | 3", screen);
            // The stack ends with the menu, the location entry and the item list, so Cancel goes
            // back two pages.
            Assert.IsType<InventoryMenuView>(session.Page.Navigation.NavigationStack[^3]);
            session.Run("tap Cancel");
            Assert.IsType<InventoryMenuView>(session.Page);
        }

        [Fact]
        public void AScannedBinListsItsItemsAndAnUnknownBinClearsTheFieldsWithTheErrorSound()
        {
            using var session = InventoryMenu();
            session.Run("tap Show Location", "type txtAisle 9", "type txtShelf a", "type txtBin 1");
            CrossSimpleAudioPlayer.Played.Clear();

            string screen = session.Run("tap Next");
            Assert.IsType<ShowLocationLocationView>(session.Page);
            // A typed unknown bin clears the fields and stays on the entry page.
            Assert.Contains("entry txtAisle = \"\"", screen);
            Assert.Contains("entry txtBin = \"\"", screen);
            Assert.Equal(new[] { "error.wav" }, CrossSimpleAudioPlayer.Played);

            CrossSimpleAudioPlayer.Played.Clear();
            screen = session.Run("scan 1-A-1");
            Assert.Contains("1. HAMMER01 | 10", screen);
            Assert.Contains("2. NAILS500 | 50", screen);
            Assert.Empty(CrossSimpleAudioPlayer.Played);
            session.Run("tap Back", "scan 9-Z-9");
            // A scanned unknown bin keeps the earlier aisle, unlike a typed one, which clears the
            // fields.
            Assert.Equal("1", ((ShowLocationLocationView)session.Page).ViewModel.LocationAisle);
            Assert.Equal(new[] { "error.wav" }, CrossSimpleAudioPlayer.Played);
        }

        [Fact]
        public void AScannedItemListsItsBinsWithQuantitiesAndItsPhotos()
        {
            using var session = InventoryMenu();
            Put(session, "ItemImage", "{\"IxItem\": 1, \"Name\": \"hammer\", \"Data\": \"AAEC\"}");

            string screen = session.Run("tap Show Item", "scan 012345678905");
            Assert.Contains("HAMMER01", screen);
            Assert.Contains("1. 1-A-1 | 10", screen);
            Assert.Contains("2. 1-B-1 | 4", screen);

            session.Run("tap Photos");
            var image = Assert.Single(((ShowItemImageView)session.Page).ViewModel.ItemImages);
            // The stored image name comes back as a URL under /Images/ on the server.
            Assert.Equal(session.Url + "/Images/hammer", image.Name);
        }

        [Fact]
        public void ASerialShowsTheOneBinThatHoldsItWhileItsItemsUpcIsRefused()
        {
            using var session = InventoryMenu();
            session.Run("tap Show Item");
            CrossSimpleAudioPlayer.Played.Clear();

            // A serialized item's UPC is refused here; such an item is shown by its serial.
            session.Run("scan 098765432109");
            Assert.IsType<ShowItemUpcView>(session.Page);
            Assert.Equal(new[] { "error.wav" }, CrossSimpleAudioPlayer.Played);

            string screen = session.Run("scan 100002");
            Assert.Contains("DRILL18V", screen);
            Assert.Contains("1. 1-A-2 | 1", screen);
            // A serial is in exactly one bin, so there is no second row.
            Assert.DoesNotContain("2. ", screen);
        }
    }
}
