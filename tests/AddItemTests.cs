using System.Linq;
using System.Net.Http;
using MobileInventory.Views;
using Newtonsoft.Json;
using Plugin.SimpleAudioPlayer;
using Xunit;
using zendelor.entity.core.models;

namespace Tests
{
    public class AddItemTests
    {
        /// <summary>
        /// Each call blocks on .Result, so a failed request surfaces here as an AggregateException
        /// rather than in an assertion.
        /// </summary>
        static T Get<T>(AppSession session, string route) =>
            JsonConvert.DeserializeObject<T>(new HttpClient().GetStringAsync(session.Url + "/Api/Inventory/" + route).Result);

        static int BinQty(AppSession session, int ixBin, int ixItem) => Get<LocationBinItem>(session, $"LocationBinItem/GetLocationBinItem/{ixBin}/{ixItem}").BinQty;

        /// <summary>The inventory menu, Add Item, the bin typed in, Next: the UPC page.</summary>
        static AppSession UpcPage(string bin)
        {
            var session = InventoryShowTests.InventoryMenu();
            // The bin must be "aisle-shelf-bin"; fewer than three parts throws
            // IndexOutOfRangeException.
            var parts = bin.Split('-');
            Assert.Contains("\nAdd Item\n", session.Run("tap Add Item"));
            session.Run("type txtAisle " + parts[0], "type txtShelf " + parts[1], "type txtBin " + parts[2], "tap Next");
            Assert.IsType<AddItemUPCView>(session.Page);
            return session;
        }

        [Fact]
        public void AKnownUpcAddsItsQuantityToTheBinsStockRowOrStartsANewRow()
        {
            using var session = UpcPage("1-A-1");
            session.Run("scan 012345678905");
            Assert.IsType<AddItemQuantityView>(session.Page);
            session.Run("type txtItemQunatity 5", "tap Done");
            Assert.IsType<AddItemLocationView>(session.Page);
            // The bin held 10 of this item, so adding 5 gives 15.
            Assert.Equal(15, BinQty(session, 1, 1));

            // Only the bin is retyped, so aisle and shelf carry over and this is 1-A-2. It has no
            // row for the item yet, so a new row starts at 3.
            session.Run("type txtBin 2", "tap Next", "scan 012345678905", "type txtItemQunatity 3", "tap Done");
            Assert.Equal(3, BinQty(session, 2, 1));
        }

        [Fact]
        public void AnUnknownUpcCreatesTheItemWithItsUpcPriceCategoryAndPhotoAfterAPhotoAndACategoryAreRequired()
        {
            using var session = UpcPage("1-A-1");
            session.Run("scan 777777777777");
            Assert.IsType<AddItemPICView>(session.Page);
            Assert.Contains("An image is required to continue", session.Run("tap Next"));

            session.Run("ok", "tap takePhoto", "tap Next");
            Assert.IsType<AddItemDetailView>(session.Page);
            Assert.Contains("A category is required to continue", session.Run("tap Next"));

            session.Run("ok", "pick SelectedItemCategory Safety", "type txtItemPrice 8", "type txtItemDescription Boots", "tap Next", "tap Back");
            session.Run("type txtItemPrice 9.5", "type txtItemDescription Work boots", "tap Next");   // changed after a Back
            session.Run("type txtItemQunatity 3", "tap Done");
            Assert.IsType<AddItemLocationView>(session.Page);
            Assert.Contains("ItemDescription = \"Work boots\"", session.Run("tap Cancel", "ok", "tap Show Item", "scan 777777777777"));

            var upc = Get<ItemUpc>(session, "ItemUPC/777777777777");
            Assert.Equal("Work boots", upc.IxItemNavigation.Description);
            // 9.5 and not 8: the values typed after Back replace the first ones instead of adding
            // a second price.
            Assert.Equal(9.5, Get<ItemPrice[]>(session, "ItemPrice/GetByIxItem/" + upc.IxItem).Single().Price);
            // Safety is category 3 in the test data.
            Assert.Equal(3, Get<ItemCategory[]>(session, "ItemCategory/GetBy/" + upc.IxItem).Single().IxCategory);
            var photo = Get<ItemImage[]>(session, "ItemImage/GetBy/" + upc.IxItem).Single();
            Assert.Equal(0xFF, new HttpClient().GetByteArrayAsync(photo.Name).Result[0]);
            Assert.Equal(3, BinQty(session, 1, upc.IxItem));
        }

        [Fact]
        public void ASerializedItemStoresEachScannedSerialOnceAndRefusesOneThatExists()
        {
            using var session = UpcPage("1-A-1");
            session.Run("scan 098765432109");
            Assert.IsType<AddItemSerialView>(session.Page);
            // Cleared so that only the sounds of the scans below are counted.
            CrossSimpleAudioPlayer.Played.Clear();

            session.Run("scan 555001", "scan 555001", "scan 100001", "tap Done");

            Assert.IsType<AddItemLocationView>(session.Page);
            // One error for the repeated 555001 and one for 100001, which already exists.
            Assert.Equal(2, CrossSimpleAudioPlayer.Played.Count(p => p == "error.wav"));
            var drill = Get<Item[]>(session, "Item/GetByLocationBin/1").Single(i => i.IxItem == 4);
            Assert.Equal(555001, Assert.Single(drill.SerialItems).SerialNumber);
            // The refused serial stays in bin 2 and is not moved to this bin.
            Assert.Equal(2, Get<SerialItem>(session, "Serial/100001").IxLocationBin);
        }
    }
}
