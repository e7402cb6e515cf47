using MobileInventory;
using MobileInventory.View;
using MobileInventory.ViewModels;
using MobileInventory.Views;
using Xunit;
using zendelor.entity.core.models;

namespace Tests
{
    public class ScanningTests
    {
        [Fact]
        public void HardwareReadsAreClassifiedAsItemSerialLocationOrUnrecognised()
        {
            using var session = new AppSession();
            session.Run("login admin", "ok", "ok");
            // The warehouse is set directly, so no Default page visit is needed before scanning.
            App.IxWarehouse = 1;
            var menu = ((MainMenuView)session.Page).ViewModel;

            session.Run("scan 012345678905");
            Assert.Equal("012345678905", menu.ScannedItem);
            Assert.Equal(1, menu.Item.IxItem);

            session.Run("scan 100001");
            Assert.Equal("100001", menu.ScannedSerialNumber);
            Assert.Equal(4, menu.Item.IxItem);

            // A location code is split on its dashes into aisle, shelf and bin.
            session.Run("scan 1-A-2");
            Assert.Equal(("1", "A", "2"), (menu.ScannedAisle, menu.ScannedShelf, menu.ScannedBin));
            Assert.Equal(2, menu.LocationBin.IxLocationBin);

            // A code that matches nothing is kept whole, and the location fields are emptied.
            session.Run("scan 9-Z-9");
            Assert.Equal("9-Z-9", menu.ScannedUnrecognised);
            Assert.Equal("", menu.ScannedAisle);
        }

        [Fact]
        public void ACameraReadOnTheScanPageRaisesTheItemEventAndAnEmptyResultIsIgnored()
        {
            using var session = new AppSession();
            session.Run("login admin", "ok", "ok");
            var scan = new ScanViewModel(new PageService());
            Item scanned = null;
            int events = 0;
            scan.ItemScanRaised += (sender, e) => { scanned = e.Item; events++; };
            scan.ScannedUnrecognisedScanRaised += (sender, e) => events++;
            // The scan page is pushed directly; Settle lets the navigation finish before the
            // camera read.
            session.Page.Navigation.PushAsync(new ScanPage(scan));
            session.Screen.Settle();

            session.Run("camera 012345678912");
            Assert.Equal(2, scanned.IxItem);
            Assert.Equal("012345678912", scan.Result.Text);

            // Executing again without a new read raises no event, so the count stays 1.
            scan.ExecuteScanResultCommand.Execute(null);
            session.Screen.Settle();
            Assert.Equal(1, events);
        }
    }
}
