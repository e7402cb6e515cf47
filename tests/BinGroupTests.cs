using System.Collections.Generic;
using System.Linq;
using MobileInventory;
using MobileInventory.Services;
using MobileInventory.Views;
using Xunit;

namespace Tests
{
    public class BinGroupTests
    {
        /// <summary>
        /// The program started by admin, signed in earlier with warehouse 1 as default (so the main menu asks for none),
        /// then Warehouse > Bin Config.
        /// </summary>
        static AppSession AtBinConfig()
        {
            // Not started yet, so the keychain can be seeded before the app reads it.
            var session = new AppSession(start: false);
            var keychain = new KeychainStoreN();
            keychain.SaveCredentials("admin", App.APPNAME, new Dictionary<string, string> { ["AuthToken"] = "token", ["UserName"] = "admin", ["IxUser"] = "1", ["IxLocation"] = "1" });
            // With a last selected warehouse stored, the main menu does not ask for one.
            keychain.AddOrUpdateCredential("admin", App.APPNAME + "_LastSelectedWarehouse", "LastSelectedWarehouse", "1");
            session.Start();
            session.Run("tap Warehouse", "tap Bin Config");
            return session;
        }

        /// <summary>Warehouse 1's groups in the server's data by name: "description: ids of its bins".</summary>
        static Dictionary<string, string> Stored(AppSession session)
        {
            var data = session.Data;
            // Name ?? "" because ToDictionary throws on a null key.
            return data.BinGroupNames.Where(g => g.IxLocation == 1).ToDictionary(g => g.Name ?? "", g => g.Description + ": " + string.Join(" ",
                data.LocationBinGroupNames.Where(l => l.IxBinGroupName == g.IxBinGroupName).Select(l => l.IxLocationBin).OrderBy(ix => ix)));
        }

        [Fact]
        public void ANewGroupWithTwoScannedBinsIsStoredWithCountTwoAndEditingItToDeleteOneLeavesOne()
        {
            using var session = AtBinConfig();
            string screen = session.Run("tap Add", "type txtName Back", "type txtItemDescription Back aisles", "tap Next", "scan 1-B-1", "scan 2-A-1", "tap Done");

            Assert.IsType<BinGroupNameView>(session.Page);
            Assert.Contains("2. Back | 2", screen);
            // 1-B-1 and 2-A-1 are bins 3 and 4 in the test data.
            Assert.Equal("Back aisles: 3 4", Stored(session)["Back"]);

            // Row 1 of the group's bins is 1-B-1; deleting it leaves only bin 4.
            screen = session.Run("select BinGroupList 2", "tap Edit", "type txtItemDescription Rear aisles", "tap Next", "select LocationBinGroupList 1", "tap Delete", "tap Done");

            Assert.Contains("2. Back | 1", screen);
            Assert.Equal("Rear aisles: 4", Stored(session)["Back"]);
        }

        [Fact]
        public void RescanningRestoresADeletedBinAndAddsNoDoubleAndDeletingAnUnsavedBinDropsIt()
        {
            using var session = AtBinConfig();
            // Front holds bins 1 and 2. Deleting row 1 and rescanning 1-A-1 restores it, and the
            // second scan of 1-B-1 adds no row.
            string screen = session.Run("select BinGroupList 1", "tap Next", "select LocationBinGroupList 1", "tap Delete", "scan 1-A-1", "scan 1-B-1", "scan 1-B-1");

            Assert.Contains("1. 1-A-1", screen);
            Assert.Contains("3. 1-B-1", screen);
            Assert.DoesNotContain("4.", screen);
            // Deleting 1-B-1, which was never saved, leaves Front with its two original bins.
            screen = session.Run("select LocationBinGroupList 3", "tap Delete", "tap Done");

            Assert.Contains("1. Front | 2", screen);
            Assert.Equal("Front aisles: 1 2", Stored(session)["Front"]);
        }

        [Fact]
        public void AfterDoneTheNextNewGroupGetsItsScannedBins()
        {
            using var session = AtBinConfig();
            session.Run("tap Add", "type txtName Back", "tap Next", "scan 1-B-1", "tap Done");
            string screen = session.Run("tap Add", "type txtName Side", "tap Next", "scan 2-A-1", "tap Done");

            Assert.Contains("3. Side | 1", screen);
            // No description was typed, hence nothing before the colon. Only bin 4 is stored, not
            // bin 3 from the previous group.
            Assert.Equal(": 4", Stored(session)["Side"]);
        }

        [Fact]
        public void AGroupWithoutANameIsRefusedAndNothingIsStored()
        {
            using var session = AtBinConfig();
            string screen = session.Run("tap Add", "type txtItemDescription Back aisles", "tap Next");

            Assert.Contains("Group name is required field!", screen);
            session.Run("ok");
            Assert.IsType<BinGroupNameDetailView>(session.Page);
            // Front is the only group in the test data.
            Assert.Equal(new[] { "Front" }, Stored(session).Keys);
        }
    }
}
