using System.Collections.Generic;
using System.Linq;
using MobileInventory.View;
using MobileInventory.Views;
using Plugin.SimpleAudioPlayer;
using Xunit;
using zendelor.entity.core.models;

namespace Tests
{
    public class PackShipTests
    {
        // Warehouse 1 made the default (the main menu asks for one until then, also between these steps), then the pack/ship
        // document list: BOL1001 holds HAMMER01 x2 and the serialised DRILL18V x1.
        static void ToDocuments(AppSession session)
        {
            // Commands run one at a time, so an alert opened by one step is dismissed before the
            // next: a rejected command is answered and rerun, and the main menu's warehouse alerts
            // are closed.
            foreach (var command in new[] { "login admin", "tap Warehouse", "tap Default", "pick SelectedWarehouse Main Warehouse", "tap Select",
                "tap Main Menu", "tap Shipping", "tap Pack/Ship" })
            {
                while (session.Run(command).StartsWith("an alert is open")) session.Run("ok");
                while (session.Screen.Text.Contains("ALERT Warehouse")) session.Run("ok");
            }
        }

        /// <summary>
        /// Only shipping lines belonging to order lines of document 1 are counted.
        /// </summary>
        static List<ShippingLine> Shipped(AppSession session) => session.Data.ShippingLines.Where(s => Lines(session).Any(l => l.IxOrderLine == s.IxOrderLine)).ToList();

        static List<OrderLine> Lines(AppSession session) => session.Data.OrderLines.Where(l => l.IxShippingDoc == 1).ToList();

        static List<ShippingDocPackage> Packages(AppSession session) => session.Data.ShippingDocPackages.Where(p => p.IxShippingDoc == 1).ToList();

        /// <summary>Ships both lines of BOL1001: the hammer by a UPC scan and a count of 2, the drill by its serial.</summary>
        static void ShipBoth(AppSession session)
        {
            ToDocuments(session);
            // The UPC scan opens the quantity page for the hammer; the serial scan ships the drill
            // directly, without a quantity.
            session.Run("select lvShippingDock 1", "scan 012345678905", "type txtQuantity 2", "tap OK", "scan 100001");
        }

        /// <summary>
        /// The length typed here is stored as the package's Depth.
        /// </summary>
        static string Package(AppSession session) =>
            session.Run("tap Ship Package", "type txtLength 10", "type txtWidth 20", "type txtHeight 30", "type txtWeight 4", "tap OK");

        [Fact]
        public void TheShippingMenuOpensPackShipOnTheIncompleteDocumentsAndGoesBack()
        {
            using var session = new AppSession();
            ToDocuments(session);
            string screen = session.Screen.Text;

            Assert.IsType<PackShipShippingDocView>(session.Page);
            Assert.Contains("1. BOL1001", screen);
            Assert.Contains("2. BOL1002", screen);
            // Documents already shipped are not listed.
            Assert.DoesNotContain("BOL0999", screen);
            session.Run("tap Cancel", "tap Distro Pallet");
            Assert.IsType<ShippingMenuView>(session.Page);
            session.Run("tap Main Menu");
            Assert.IsType<MainMenuView>(session.Page);
        }

        [Fact]
        public void ScannedItemsAndSerialsArePackedWithTrackingAndDoneMarksTheDocumentShipped()
        {
            using var session = new AppSession();
            ToDocuments(session);
            string screen = session.Run("select lvShippingDock 1");
            // Columns read item | ordered | shipped.
            Assert.Contains("1. HAMMER01 | 2 | 0", screen);
            // Ship Package and Done stay disabled until something is shipped.
            Assert.Contains("[ Ship Package ] (disabled)", screen);
            Assert.Contains("[ Done ] (disabled)", screen);

            session.Run("scan 012345678905");
            Assert.IsType<PackShipQuantityView>(session.Page);
            Assert.DoesNotContain("app error", session.Run("type txtQuantity 2.5", "tap OK"));   // not a whole number: nothing is sent
            Assert.IsType<PackShipQuantityView>(session.Page);
            session.Run("type txtQuantity 2", "tap OK");
            screen = session.Run("scan 100001");
            Assert.Contains("1. HAMMER01 | 2 | 2", screen);
            Assert.Contains("2. DRILL18V | 1 | 1", screen);
            // Per shipping line: order line, quantity, serial; the hammer's line carries no
            // serial, the drill's carries serial 1.
            Assert.Equal(new[] { (1, 2, (int?)null), (2, 1, (int?)1) }, Shipped(session).Select(s => (s.IxOrderLine, s.Quantity.Value, s.IxSerialItem)));

            Assert.DoesNotContain("app error", session.Run("tap Ship Package", "type txtLength 10", "type txtWidth 20", "type txtHeight 30", "type txtWeight 4.5", "tap OK"));   // not a whole number: nothing is sent
            Assert.IsType<PackShipPackageView>(session.Page);
            session.Run("type txtWeight 4", "tap OK");
            Assert.IsType<PackShipTrackingView>(session.Page);
            screen = session.Run("scan 1Z999TRACK");
            Assert.IsType<PackShipOrderLineView>(session.Page);
            var package = Packages(session).Single();
            Assert.Equal((10, 20, 30, 4, "1Z999TRACK"), ((int)package.Depth, (int)package.Width, (int)package.Height, (int)package.Weight, package.TrackingNumber));
            // Every line of the document points at the one package.
            Assert.All(Lines(session), l => Assert.Equal(package.IxShippingDocPackage, l.IxShippingDocPackage));

            screen = session.Run("tap Done");
            Assert.IsType<PackShipShippingDocView>(session.Page);
            Assert.DoesNotContain("BOL1001", screen);
            Assert.Equal(2, session.Data.ShippingDocs.Single(d => d.Bolnumber == "BOL1001").IxShipStatus);
        }

        [Fact]
        public void UnShipRemovesTheShippingLinesAndThePackage()
        {
            using var session = new AppSession();
            ShipBoth(session);
            Package(session);
            // Skip leaves the package without a tracking number.
            session.Run("tap Skip");
            Assert.Null(Packages(session).Single().TrackingNumber);

            // UnShip on one line empties the whole document: both lines' shipping, their package
            // link and the package itself.
            string screen = session.Run("select lvShippingDockLine 1", "tap UnShip");

            Assert.Contains("1. HAMMER01 | 2 | 0", screen);
            Assert.Contains("2. DRILL18V | 1 | 0", screen);
            Assert.Empty(Shipped(session));
            Assert.All(Lines(session), l => Assert.Null(l.IxShippingDocPackage));
            Assert.Empty(Packages(session));
        }

        [Fact]
        public void ANewCountReplacesTheShippedQuantityOfAnUnserialisedLine()
        {
            using var session = new AppSession();
            ToDocuments(session);
            session.Run("select lvShippingDock 1", "select lvShippingDockLine 1", "tap Ship", "type txtQuantity 1", "tap OK");
            // Leave the document and open it again with Select (it stays selected in the list).
            session.Run("tap Cancel", "tap Select");
            // The second count replaces the first instead of adding to it: 1 then 2 gives 2, not
            // 3, and still a single shipping line.
            string screen = session.Run("select lvShippingDockLine 1", "tap Ship", "type txtQuantity 2", "tap OK");

            Assert.Contains("1. HAMMER01 | 2 | 2", screen);
            Assert.Equal(2, Shipped(session).Single().Quantity);
        }

        [Fact]
        public void SerialisedItemsShipOnlyByASerialAndNotPastTheOrderedQuantity()
        {
            using var session = new AppSession();
            ToDocuments(session);
            string screen = session.Run("select lvShippingDock 1", "select lvShippingDockLine 2");
            // A serialised line cannot be shipped by count.
            Assert.Contains("[ Ship ] (disabled)", screen);
            // Played is shared, so it is cleared to count only the sounds from here on.
            CrossSimpleAudioPlayer.Played.Clear();

            // The drill's UPC does not open a quantity page for a serialised item.
            session.Run("scan 098765432109");
            Assert.IsType<PackShipOrderLineView>(session.Page);
            session.Run("scan 100001");
            session.Run("scan 100002");

            // One error sound for the UPC scan and one for the second serial, which would pass the
            // ordered quantity of 1.
            Assert.Equal(new[] { "error.wav", "error.wav" }, CrossSimpleAudioPlayer.Played);
            Assert.Equal(1, Shipped(session).Single().IxSerialItem);
        }

        [Fact]
        public void OnAPhoneTheScanButtonShipsByTheCameraUntilEveryLineIsShipped()
        {
            // The variable is process-wide, so it is reset in finally even when an assertion
            // fails.
            System.Environment.SetEnvironmentVariable("MOBILEINVENTORY_PHONE", "true");
            try
            {
                using var session = new AppSession();
                ToDocuments(session);
                string screen = session.Run("select lvShippingDock 1");
                // On a phone, Done does not appear before anything is shipped.
                Assert.DoesNotContain("[ Done ]", screen);

                // The serial first: the hammer's line shipped after it gets no serial, the drill's keeps its own.
                session.Run("tap Scan", "camera 100001", "tap Scan", "camera 012345678905");
                Assert.IsType<PackShipQuantityView>(session.Page);
                screen = session.Run("type txtQuantity 2", "tap OK");

                // Shipping lines are in the order scanned: the drill before the hammer.
                Assert.Equal(new[] { (2, (int?)1), (1, (int?)null) }, Shipped(session).Select(s => (s.IxOrderLine, s.IxSerialItem)));
                Assert.IsType<PackShipOrderLineView>(session.Page);
                Assert.Contains("2. DRILL18V | 1 | 1", screen);
                Assert.Contains("[ Done ] (disabled)", screen);
                // The Scan button goes once every line is shipped.
                Assert.DoesNotContain("[ Scan ]", screen);
            }
            finally { System.Environment.SetEnvironmentVariable("MOBILEINVENTORY_PHONE", null); }
        }
    }
}
