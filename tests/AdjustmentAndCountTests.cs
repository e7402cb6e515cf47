/*
 * Drives the app through scripted user commands on an AppSession to exercise the Adjustments and
 * Count screens, then checks the rows left in session.Data and the sounds recorded by
 * CrossSimpleAudioPlayer.Played. ToMenu and Bin share the navigation that every test starts with,
 * and each test opens its own session and disposes it at the end. The bins, UPCs, serial numbers
 * and row ids the assertions use come from the seeded data the session starts with.
 */
using System.Linq;
using MobileInventory.Views;
using Plugin.SimpleAudioPlayer;
using Xunit;
using zendelor.entity.core.models;

namespace Tests
{
    public class AdjustmentAndCountTests
    {
        /// <summary>
        /// Signs in as admin, dismisses two alerts, makes Main Warehouse the default, goes back to
        /// the main menu, opens Inventory and taps the named button.
        /// </summary>
        static void ToMenu(AppSession session, string button) => session.Run("login admin", "ok", "ok", "tap Warehouse", "tap Default",
            "pick SelectedWarehouse Main Warehouse", "tap Select", "tap Main Menu", "tap Inventory", "tap " + button);

        /// <summary>
        /// Fills aisle, shelf and bin and taps Next, so "1", "A", "1" opens bin 1-A-1.
        /// </summary>
        static void Bin(AppSession session, string aisle, string shelf, string bin) =>
            session.Run("type txtAisle " + aisle, "type txtShelf " + shelf, "type txtBin " + bin, "tap Next");

        [Fact]
        public void AnAdjustmentLowersTheBinStockWithItsReasonAndRecordsTheDiscardReasonOnASerial()
        {
            using var session = new AppSession();
            ToMenu(session, "Adjustments");
            session.Run("select AdjustmentReasonsList 2", "tap Select");   // Damaged
            Bin(session, "1", "A", "1");
            // The UPC scan asks for a quantity before OK, while the serial scan adds one unit at
            // once with no quantity step.
            string screen = session.Run("scan 012345678905", "type txtQuantity 3", "tap OK", "scan 100001");
            Assert.Contains("1. 012345678905 | 3", screen);
            Assert.Contains("2. 100001 | 1", screen);

            session.Run("tap Done");

            var d = session.Data;
            Assert.IsType<AdjustmentReasonView>(session.Page);
            // Row 1 holds the hammers of 1-A-1, which start at 10, so the adjustment of 3 leaves
            // 10 - 3 = 7.
            Assert.Equal(7, d.LocationBinItems.Single(r => r.IxLocationBinItem == 1).BinQty);
            Assert.Contains(d.ItemAdjustments, a => a.IxItem == 1 && a.IxAdjustmentReason == 2 && a.IxLocationBin == 1 && a.Qty == 3);
            Assert.Contains(d.ItemAdjustments, a => a.IxItem == 4 && a.IxSerialItem == 1 && a.IxAdjustmentReason == 2 && a.Qty == 1);
            // The written-off serial takes the adjustment reason id, 2, as its discard reason.
            Assert.Equal(2, d.SerialItems.Single(s => s.SerialNumber == 100001).IxDiscardReason);
            // Reading the bin back through Show Location checks the stock the store now reports,
            // not the adjustment screen.
            session.Run("tap Cancel", "tap Show Location");
            Bin(session, "1", "A", "2");
            Assert.Contains("2. DRILL18V | 1", session.Run(""));   // the written-off serial left its bin
        }

        [Fact]
        public void RepeatScansAddUpAndAnItemWithNoStockInTheBinGetsANegativeRow()
        {
            using var session = new AppSession();
            ToMenu(session, "Adjustments");
            session.Run("select AdjustmentReasonsList 3", "tap Select");   // Lost
            Bin(session, "1", "A", "1");
            // Two scans of the same UPC, 2 and then 3, merge into one row of 5 rather than two
            // rows.
            string screen = session.Run("scan 012345678929", "type txtQuantity 2", "tap OK", "scan 012345678929", "type txtQuantity 3", "tap OK");
            Assert.Contains("1. 012345678929 | 5", screen);

            session.Run("tap Done");

            var d = session.Data;
            // Item 3 has no row in bin 1, so the adjustment creates one at 0 - 5 = -5.
            Assert.Equal(-5, d.LocationBinItems.Single(r => r.IxLocationBin == 1 && r.IxItem == 3).BinQty);
            Assert.Contains(d.ItemAdjustments, a => a.IxItem == 3 && a.IxAdjustmentReason == 3 && a.Qty == 5);

            // After Done the page is back on the reason list, so a second adjustment starts again
            // from the reason.
            session.Run("select AdjustmentReasonsList 3", "tap Select");   // Lost again
            Bin(session, "1", "A", "1");
            session.Run("scan 012345678929", "type txtQuantity 1", "tap OK", "tap Done");
            // The negative row is reused: -5 - 1 = -6. Single would throw if a second row had been
            // added.
            Assert.Equal(-6, d.LocationBinItems.Single(r => r.IxLocationBin == 1 && r.IxItem == 3).BinQty);
        }

        [Fact]
        public void ACycleCountSetsTheCountedQuantityRecordsTheDifferenceAndMarksSerialsNotFoundAsLost()
        {
            using var session = new AppSession();
            ToMenu(session, "Count");
            // On opening a bin the count list shows each item at 0 counted, not at its stock.
            string screen = session.Run("type txtAisle 1", "type txtShelf A", "type txtBin 2", "tap Next");
            Assert.Contains("1. GLOVESL | 0", screen);
            Assert.Contains("2. DRILL18V | 0", screen);

            // Clearing the recorded sounds lets the assertion below see only what this step plays.
            CrossSimpleAudioPlayer.Played.Clear();
            Assert.DoesNotContain("app error", session.Run("scan 012345678929", "type txtQuantity 9.5", "tap OK"));   // not a whole number: nothing is sent
            Assert.IsType<CycleCountQuantityView>(session.Page);
            screen = session.Run("type txtQuantity 9", "tap OK", "scan 100001", "scan 100001");
            Assert.Contains("1. GLOVESL | 9", screen);
            Assert.Contains("2. DRILL18V | 1", screen);   // the second read of a serial is not counted
            // Together, the refused 9.5 and the repeated serial read play exactly one error sound.
            Assert.Equal(new[] { "error.wav" }, CrossSimpleAudioPlayer.Played);

            session.Run("tap Done");

            var d = session.Data;
            Assert.IsType<CycleCountLocationView>(session.Page);
            // The gloves row takes the counted 9. The adjustment is counted minus stock, so -3
            // means the row held 12.
            Assert.Equal(9, d.LocationBinItems.Single(r => r.IxLocationBinItem == 4).BinQty);
            Assert.Contains(d.ItemAdjustments, a => a.IxItem == 3 && a.IxAdjustmentReason == 1 && a.IxLocationBin == 2 && a.Qty == -3);
            Assert.False(d.SerialItems.Single(s => s.SerialNumber == 100001).LostInventory);
            // Serial 100002 was not scanned in this bin, so the count marks it as lost.
            Assert.True(d.SerialItems.Single(s => s.SerialNumber == 100002).LostInventory);
            Assert.Single(d.ItemAdjustments, a => a.IxItem == 4 && a.Qty == 1);

            // The next bin, typed; its hammers stand in two rows (10 and, on another pallet, 5): the first takes the count.
            d.LocationBinItems.Add(new LocationBinItem { IxLocationBinItem = 9, IxCompany = 1, IxLocation = 1, IxLocationBin = 1, IxItem = 1, BinQty = 5, PalletId = 2 });
            // Only the bin entry is retyped, because aisle 1 and shelf A are still filled in after
            // Done, so this counts 1-A-1.
            session.Run("type txtBin 1", "tap Next", "scan 012345678905", "type txtQuantity 6", "tap OK", "tap Done");
            Assert.Equal(6, d.LocationBinItems.Single(r => r.IxLocationBinItem == 1).BinQty);
            // The first row takes the whole count and the second is zeroed. The adjustment is 6 -
            // (10 + 5) = -9.
            Assert.Equal(0, d.LocationBinItems.Single(r => r.IxLocationBinItem == 9).BinQty);
            Assert.Contains(d.ItemAdjustments, a => a.IxItem == 1 && a.IxLocationBin == 1 && a.Qty == -9);
            // Counting another bin leaves the gloves row in 1-A-2 as it was.
            Assert.Equal(9, d.LocationBinItems.Single(r => r.IxLocationBinItem == 4).BinQty);

            // 1-B-1 holds 4 hammers; a second UPC of theirs, new since the bin was opened, counts for the same row.
            session.Run("type txtShelf B", "tap Next");
            // The UPC is added to the store after the bin was opened, yet the scan below still
            // resolves it to the hammer.
            d.ItemUpcs.Add(new ItemUpc { IxItemUpc = 7, IxCompany = 1, IxItem = 1, Upc = "012345678936" });
            Assert.Contains("1. HAMMER01 | 3", session.Run("scan 012345678936", "type txtQuantity 3", "tap OK"));
            // Both UPCs add to the same hammer row: 3 + 2 = 5.
            Assert.Contains("1. HAMMER01 | 5", session.Run("scan 012345678905", "type txtQuantity 2", "tap OK"));
            session.Run("tap Done");
            Assert.Equal(5, d.LocationBinItems.Where(r => r.IxLocationBin == 3 && r.IxItem == 1).Sum(r => r.BinQty));
            // 1-B-1 held 4 hammers, so counting 5 records 5 - 4 = 1.
            Assert.Contains(d.ItemAdjustments, a => a.IxItem == 1 && a.IxLocationBin == 3 && a.Qty == 1);
            session.Run("tap Cancel", "tap Show Location");
            Bin(session, "1", "A", "2");
            Assert.Contains("2. DRILL18V | 1", session.Run(""));   // the lost serial no longer counts there
        }

        [Fact]
        public void AnUnknownBinAndAQuantityWithoutASelectedUnserializedRowAreRefusedAndABlankOneCountsNothing()
        {
            using var session = new AppSession();
            ToMenu(session, "Count");
            CrossSimpleAudioPlayer.Played.Clear();
            // Pressing enter on the bin entry submits like Next. Bin 9-Z-9 does not exist, so the
            // page stays, clears the aisle and plays an error sound.
            string screen = session.Run("type txtAisle 9", "type txtShelf Z", "type txtBin 9", "enter txtBin");
            Assert.IsType<CycleCountLocationView>(session.Page);
            Assert.Contains("entry txtAisle = \"\"", screen);
            Assert.Equal(new[] { "error.wav" }, CrossSimpleAudioPlayer.Played);
            session.Run("type txtAisle 1", "type txtShelf A", "type txtBin 2", "enter txtBin");

            // After tapping the instruction label no row is treated as selected, so Quantity
            // raises the selection alert.
            screen = session.Run("select AdjustedItemList 1", "tap lblInstruction", "tap Quantity");
            Assert.Contains("A record selection is required for this action", screen);

            CrossSimpleAudioPlayer.Played.Clear();
            // Row 2 is the serialized drill, so Quantity refuses with an error sound and the page
            // stays on the bin items list.
            session.Run("ok", "select AdjustedItemList 2", "tap Quantity");
            Assert.IsType<CycleCountLocationBinItemsView>(session.Page);
            Assert.Equal(new[] { "error.wav" }, CrossSimpleAudioPlayer.Played);

            // Confirming a blank quantity leaves the gloves count at 0.
            screen = session.Run("select AdjustedItemList 1", "tap Quantity", "tap OK");
            Assert.Contains("1. GLOVESL | 0", screen);
        }
    }
}
