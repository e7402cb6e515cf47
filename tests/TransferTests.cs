using System;
using System.Linq;
using MobileInventory.Views;
using Plugin.SimpleAudioPlayer;
using Xunit;

namespace Tests
{
    public class TransferTests
    {
        // Seed: bin 1 = 1-A-1 (HAMMER01 10, NAILS500 50), 2 = 1-A-2 (GLOVESL 12, DRILL18V serials 100001/100002), 3 = 1-B-1 (HAMMER01 4).
        const int Hammer = 1, Nails = 2, Gloves = 3;

        /// <summary>Signed in, Main Warehouse chosen, on the transfer menu.</summary>
        static AppSession OnTransferMenu(bool phone = false)
        {
            // The phone flag is read while the session is built; it is cleared straight after so
            // sessions built later do not inherit it.
            Environment.SetEnvironmentVariable("MOBILEINVENTORY_PHONE", phone.ToString());
            var session = new AppSession();
            Environment.SetEnvironmentVariable("MOBILEINVENTORY_PHONE", null);
            // The main menu asks for a default warehouse after sign-in and at each status refresh until one is chosen.
            foreach (string command in new[] { "login admin", "tap Warehouse", "tap Default", "pick SelectedWarehouse Main Warehouse", "tap Select", "back",
                "tap Inventory", "tap Transfers" })
                for (string screen = session.Run(command); screen.Contains("A default warehouse is required");) screen = session.Run("ok");
            return session;
        }

        /// <summary>
        /// Null means the bin has no row for the item, which is how a row dropped after being
        /// emptied shows up.
        /// </summary>
        static int? Qty(AppSession s, int bin, int item) => s.Data.LocationBinItems.FirstOrDefault(r => r.IxLocationBin == bin && r.IxItem == item)?.BinQty;

        /// <summary>
        /// Throws if the serial is not in the data at all.
        /// </summary>
        static int BinOf(AppSession s, long serial) => s.Data.SerialItems.First(x => x.SerialNumber == serial).IxLocationBin;

        [Fact]
        public void TheTransferMenuOpensManualTransferAndItemMoveAndGoesBackToInventory()
        {
            using var session = OnTransferMenu();
            session.Run("tap Manual Xfer");
            Assert.IsType<TransferManualWarehouseView>(session.Page);
            session.Run("tap Cancel", "tap Itm Move");
            Assert.IsType<ItemMoveUpcView>(session.Page);
            session.Run("tap Cancel", "tap Whse Xfer");
            Assert.IsType<TransferMenuView>(session.Page);
            session.Run("tap Inventory Menu");
            Assert.IsType<InventoryMenuView>(session.Page);
        }

        [Fact]
        public void AManualTransferMovesTheChosenQuantitiesAndDropsAnEmptiedSourceRow()
        {
            using var session = OnTransferMenu();
            string items = session.Run("tap Manual Xfer", "tap Next", "type txtAisle 1", "type txtShelf A", "type txtBin 1", "tap Next");
            // Rows read item | quantity chosen to transfer | quantity in the bin.
            Assert.Contains("HAMMER01 | 0 | 10", items);
            Assert.DoesNotContain("app error", session.Run("select lvTransferItemList 1", "tap Quantity", "type txtQuantity 4.5", "tap OK"));   // not a whole number: nothing is sent
            Assert.IsType<TransferManualQuantityView>(session.Page);
            session.Run("type txtQuantity 4", "tap OK");
            items = session.Run("scan 012345678912", "type txtQuantity 50", "tap OK");
            Assert.Contains("HAMMER01 | 4 | 10", items);
            Assert.Contains("NAILS500 | 50 | 50", items);

            session.Run("tap To Bin", "type txtAisle 1", "type txtShelf B", "type txtBin 1", "tap Next");

            Assert.IsType<TransferMenuView>(session.Page);
            // Bin 1 keeps 10 - 4 = 6 hammers, and its nails row is gone once all 50 leave.
            Assert.Equal((6, null), (Qty(session, 1, Hammer), Qty(session, 1, Nails)));
            // Bin 3 grows from 4 to 4 + 4 = 8 hammers and gains a new 50-nail row.
            Assert.Equal((8, 50), (Qty(session, 3, Hammer), Qty(session, 3, Nails)));

            // To North Warehouse: the to-bin is North's 3-C-1 (bin 8).
            session.Run("tap Manual Xfer", "pick SelectedToWhse North Warehouse", "tap Next", "type txtAisle 1", "type txtShelf A", "type txtBin 1", "tap Next",
                "select lvTransferItemList 1", "tap Quantity", "type txtQuantity 2", "tap OK", "tap To Bin", "type txtAisle 3", "type txtShelf C", "type txtBin 1", "tap Next");
            // Bin 1 goes from 6 to 4 hammers, and North's bin 8 receives the 2.
            Assert.Equal((4, 2), (Qty(session, 1, Hammer), Qty(session, 8, Hammer)));

            // From North Warehouse: the from-bin is North's 1-A-2 (bin 7); the to-bin is Main's 2-B-1 (bin 5).
            items = session.Run("tap Manual Xfer", "pick SelectedFromWhse North Warehouse", "tap Next", "type txtAisle 1", "type txtShelf A", "type txtBin 2", "tap Next");
            // North's 1-A-2 holds 20 nails and no gloves, unlike Main's bin with the same label.
            Assert.Contains("NAILS500 | 0 | 20", items);
            Assert.DoesNotContain("GLOVESL", items);
            session.Run("select lvTransferItemList 1", "tap Quantity", "type txtQuantity 5", "tap OK", "tap To Bin", "type txtAisle 2", "type txtShelf B", "type txtBin 1", "tap Next");
            // 20 - 5 = 15 nails stay in North's bin 7 and 5 arrive in Main's bin 5.
            Assert.Equal((15, 5), (Qty(session, 7, Nails), Qty(session, 5, Nails)));
            // Show Location looks within the default warehouse, so North has to become the default
            // before 3-C-1 can be found there.
            items = session.Run("tap Inventory Menu", "tap Main Menu", "tap Warehouse", "tap Default", "pick SelectedWarehouse North Warehouse", "tap Select", "back",
                "tap Inventory", "tap Show Location", "type txtAisle 3", "type txtShelf C", "type txtBin 1", "tap Next");
            Assert.Contains("1. HAMMER01 | 2", items);
        }

        [Fact]
        public void SerialsScannedOnTheItemsPageMoveByNumberAndARepeatedSerialCountsOnce()
        {
            using var session = OnTransferMenu();
            session.Run("tap Manual Xfer", "tap Next", "type txtAisle 1", "type txtShelf A", "type txtBin 2", "tap Next");
            // Scanning the same serial twice still chooses only 1 of the 2 drills.
            Assert.Contains("DRILL18V | 1 | 2", session.Run("scan 100001", "scan 100001"));

            session.Run("tap To Bin", "scan 1-B-1");

            Assert.IsType<TransferMenuView>(session.Page);
            // Only 100001 moves to bin 3; 100002 stays in bin 2.
            Assert.Equal((3, 2), (BinOf(session, 100001), BinOf(session, 100002)));
        }

        [Fact]
        public void TheSerialPageCountsTheCameraScansAndItsOkSetsTheTransferQuantity()
        {
            // Phone mode is what opens the camera serial page when a serialised item's quantity is
            // tapped.
            using var session = OnTransferMenu(phone: true);
            session.Run("tap Manual Xfer", "tap Next", "type txtAisle 1", "type txtShelf A", "type txtBin 2", "tap Next",
                "select lvTransferItemList 2", "tap Quantity");
            Assert.IsType<TransferManualSerialScanView>(session.Page);
            Assert.Contains("Serial's Scanned\n2", session.Run("tap ScanButton", "camera 100001", "tap ScanButton", "camera 100002"));
            Assert.Contains("DRILL18V | 2 | 2", session.Run("tap Ok"));
            // The camera read of an item's UPC opens its quantity page.
            session.Run("tap Scan", "camera 012345678929");
            Assert.IsType<TransferManualQuantityView>(session.Page);
            Assert.Contains("GLOVESL | 5 | 12", session.Run("type txtQuantity 5", "tap OK"));

            session.Run("tap To Bin", "type txtAisle 1", "type txtShelf B", "type txtBin 1", "tap Next");

            // Both camera-scanned serials end up in bin 3.
            Assert.Equal((3, 3), (BinOf(session, 100001), BinOf(session, 100002)));
            // Bin 2 keeps 12 - 5 = 7 gloves and bin 3 gains 5.
            Assert.Equal((7, 5), (Qty(session, 2, Gloves), Qty(session, 3, Gloves)));
        }

        [Fact]
        public void AnItemMoveFromOneOfSeveralBinsMovesExactlyTheQuantityEntered()
        {
            using var session = OnTransferMenu();
            string bins = session.Run("tap Itm Move", "scan 012345678905");
            Assert.Contains("1-A-1 | 10", bins);
            Assert.Contains("1-B-1 | 4", bins);
            // Done does nothing until a bin row is picked.
            Assert.Contains("Done is disabled", session.Run("tap Done"));
            Assert.IsType<ItemMoveLocationBinItemView>(session.Page);

            session.Run("select lvLocationBinItemsList 2", "tap Done");
            // The quantity page must be pushed exactly once, even after Done was first tapped with
            // no row chosen.
            Assert.Single(session.Page.Navigation.NavigationStack.OfType<ItemMoveQuantityView>());
            Assert.DoesNotContain("app error", session.Run("type txtQuantity 3.5", "tap OK"));   // not a whole number: nothing is sent
            Assert.IsType<ItemMoveQuantityView>(session.Page);
            session.Run("type txtQuantity 3", "tap OK", "type txtAisle 1", "type txtShelf A", "type txtBin 2", "tap Done");

            Assert.IsType<ItemMoveUpcView>(session.Page);
            // The move came from 1-B-1: it drops from 4 to 1, 1-A-1 keeps 10 and 1-A-2 gains 3.
            Assert.Equal((10, 3, 1), (Qty(session, 1, Hammer), Qty(session, 2, Hammer), Qty(session, 3, Hammer)));
        }

        [Fact]
        public void AnItemMoveToItsOwnBinIsRefused()
        {
            using var session = OnTransferMenu();
            session.Run("tap Itm Move", "scan 012345678929", "type txtQuantity 5", "tap OK");
            // Cleared so that only the sounds from the refused move are checked.
            CrossSimpleAudioPlayer.Played.Clear();

            string screen = session.Run("type txtAisle 1", "type txtShelf A", "type txtBin 2", "tap Done");

            Assert.IsType<ItemMoveToLocationView>(session.Page);
            // After the refusal the aisle entry is emptied so a new bin can be typed.
            Assert.Contains("entry txtAisle = \"\"", screen);
            Assert.Contains("error.wav", CrossSimpleAudioPlayer.Played);
            Assert.Equal(12, Qty(session, 2, Gloves));
            // No second gloves row is created when the move is refused.
            Assert.Single(session.Data.LocationBinItems, r => r.IxItem == Gloves);
        }

        [Fact]
        public void AnItemMoveOfASerialMovesThatSerialOnly()
        {
            using var session = OnTransferMenu();
            // A serial goes straight to its destination bin, with no quantity step.
            session.Run("tap Itm Move", "scan 100002", "scan 1-B-1");

            Assert.IsType<ItemMoveUpcView>(session.Page);
            Assert.Equal((2, 3), (BinOf(session, 100001), BinOf(session, 100002)));
        }
    }
}
