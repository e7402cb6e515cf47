/*
 * Tests paging and saving on the pending items list, spoken serial counts under the audio count
 * preference, and error records sent to the data service. SignedIn and WithAudioCount build
 * sessions by setting App's static fields and keychain entries before restarting.
 * CrossSimpleAudioPlayer.Played records the names of the sound files played, and tests clear it
 * before the step they check.
 */
using System.Linq;
using MobileInventory;
using MobileInventory.Services;
using MobileInventory.Views;
using Plugin.SimpleAudioPlayer;
using Xunit;

namespace Tests
{
    public class PendingSoundsLogTests
    {
        /// <summary>
        /// From the main menu, opens Add Item on bin 1-A-2 and scans a UPC, which leaves the page
        /// ready to take serials.
        /// </summary>
        static readonly string[] ToAddItemSerials = { "tap Inventory", "tap Add Item", "type txtAisle 1", "type txtShelf A", "type txtBin 2", "tap Next", "scan 098765432109" };

        static AppSession SignedIn()
        {
            var session = new AppSession();
            session.Run("login admin", "ok", "ok");
            App.IxWarehouse = 1;   // a default warehouse: no more "required" alerts
            return session;
        }

        static AppSession WithAudioCount(bool on)
        {
            var session = SignedIn();
            // With a warehouse stored in the keychain, the restart by Start reopens the main menu
            // from the stored sign-in.
            new KeychainStoreN().AddOrUpdateCredential("admin", App.APPNAME + "_LastSelectedWarehouse", "LastSelectedWarehouse", "1");
            session.Start();
            session.Run("tap Preferences", "switch EnableAudioCount " + (on ? "on" : "off"), "tap Select");
            // Clearing here keeps the preference steps' own sounds out of the comparison.
            CrossSimpleAudioPlayer.Played.Clear();
            return session;
        }

        [Fact]
        public void PendingItemsShowFiveAtATimeAndASavedItemLeavesTheList()
        {
            using var session = SignedIn();
            session.Data.ItemPrices.Add(new zendelor.entity.core.models.ItemPrice { IxItemPrice = 3, IxItem = 7, Price = 12, EffectiveDate = System.DateTime.Now.AddMonths(1) });   // not yet in effect
            string first = session.Run("tap Pending Items");
            Assert.Contains("5. NEWPART05", first);
            Assert.DoesNotContain("NEWPART06", first);
            Assert.Contains("6. NEWPART06", session.Run(""));   // the last row came into view: the next page

            // Row 2 is NEWPART02, item 7. Saving its details returns to the list without it.
            string screen = session.Run("select lvTransferItemList 2", "tap Details", "pick SelectedItemCategory Safety", "type txtMarketCost 7.5",
                "type txtItemPrice 9.25", "type txtItemDescription Steel bracket", "tap Next");

            Assert.IsType<PendingItemListView>(session.Page);
            Assert.DoesNotContain("NEWPART02", screen);
            var data = session.Data;
            var item = data.Items.Single(i => i.IxItem == 7);
            Assert.False(item.AdditionalInfoRequired);
            Assert.Equal((7.5, "Steel bracket"), ((double)item.MarketCost, item.Description));
            Assert.Equal(3, data.ItemCategories.Single(c => c.IxItem == 7).IxCategory);
            // The future price of 12 stays, and 9.25 is added as a second row rather than
            // replacing it.
            Assert.Equal(new[] { 12m, 9.25m }, data.ItemPrices.Where(p => p.IxItem == 7).Select(p => (decimal)p.Price));   // a new price in effect now
        }

        [Fact]
        public void AnItemWithoutACategoryOpensNoDetailAndAnExistingPriceIsUpdated()
        {
            using var session = SignedIn();
            session.Data.Items.Single(i => i.IxItem == 6).MarketCost = 3.5;   // stored with a cost
            session.Run("tap Pending Items");
            // The item in row 3 has no category, so Details stays on the list.
            session.Run("select lvTransferItemList 3", "tap Details");
            Assert.IsType<PendingItemListView>(session.Page);

            string detail = session.Run("select lvTransferItemList 1", "tap Details");
            // The detail page is preset with the item's stored price and cost.
            Assert.Contains("txtItemPrice = \"2.5\"", detail);
            Assert.Contains("txtMarketCost = \"3.5\"", detail);
            session.Run("type txtItemPrice 3", "tap Next");

            var prices = session.Data.ItemPrices.Where(p => p.IxItem == 6).ToList();
            // The existing price row is updated in place, from 2.5 to 3, and no second row is
            // added.
            Assert.Equal(3m, (decimal)Assert.Single(prices).Price);
            // Editing only the price keeps the stored cost of 3.5.
            Assert.Equal(3.5, session.Data.Items.Single(i => i.IxItem == 6).MarketCost);
        }

        [Fact]
        public void WithAudioCountOnEachSerialScannedPlaysTheCountsWords()
        {
            using var session = WithAudioCount(on: true);
            session.Run(ToAddItemSerials);
            // The label counts the serials, and each scan plays the word for the new count.
            Assert.Contains("Serial's Scanned\n2", session.Run("scan 555001", "scan 555002"));
            Assert.Equal(new[] { "one.wav", "two.wav" }, CrossSimpleAudioPlayer.Played);
        }

        [Fact]
        public void WithAudioCountOffSerialsPlayNothingAndAScanThePageDoesNotTakePlaysError()
        {
            using var session = WithAudioCount(on: false);
            session.Run(ToAddItemSerials);
            Assert.Contains("Serial's Scanned\n2", session.Run("scan 555001", "scan 555002"));
            Assert.Empty(CrossSimpleAudioPlayer.Played);

            // A bin label scanned on the serial page is refused with an error sound even with
            // audio count off.
            session.Run("scan 1-A-1");
            Assert.Equal(new[] { "error.wav" }, CrossSimpleAudioPlayer.Played);
        }

        [Fact]
        public void AStoreCallThatFailsWritesAnErrorRecordTheServerKeeps()
        {
            using var session = new AppSession();
            // Port 1 on the loopback address refuses connections, so the security call fails and
            // its error record goes to the data service.
            App.VNEXTSECURITYSERVICEPATH = "http://127.0.0.1:1";   // the security service is down, the data service is up
            session.Run("login admin");

            var error = Assert.Single(session.Data.Errors);
            Assert.Equal(("High", "MobileInventory.Services.SecurityStore"), (error.Level, error.Logger));
        }

        [Fact]
        public void AnErrorCaughtInAViewModelReachesTheServerWithTheUsersName()
        {
            using var session = SignedIn();
            // The 20-digit scan is longer than the 19 digits of the largest Int64,
            // 9223372036854775807, so parsing it fails.
            session.Run("scan 12345678901234567890");

            var error = Assert.Single(session.Data.Errors);
            Assert.StartsWith("UserName:admin", error.Message);
            Assert.Contains("Int64", error.StackTrace);

            // Signed out, the login page takes the scan and its error record still reaches the server.
            session.Run("tap Logout", "scan 12345678901234567890");
            Assert.IsType<LoginView>(session.Page);
            // The login page's failure adds a second record.
            Assert.Equal(2, session.Data.Errors.Count);
        }
    }
}
