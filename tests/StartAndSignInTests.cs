/*
 * Tests how keychain contents decide the first page at start, and what sign-in and logout store
 * and clear. Credentials, claims, the last warehouse, the last bin and preferences live under
 * separate providers, each App.APPNAME plus a suffix. Stored reads one provider's pairs through
 * the registered IKeychainStore, and session.Start reruns startup against whatever the keychain
 * holds.
 */
using System.Collections.Generic;
using MobileInventory;
using MobileInventory.Services;
using MobileInventory.View;
using MobileInventory.Views;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    public class StartAndSignInTests
    {
        /// <summary>
        /// Returns every stored key and value for one provider name.
        /// </summary>
        static IDictionary<string, string> Stored(string provider) => DependencyService.Get<IKeychainStore>().GetCredentials(provider);

        [Fact]
        public void WithNothingStoredTheAppOpensTheLoginPage()
        {
            using var session = new AppSession();
            Assert.IsType<LoginView>(session.Page);
            Assert.Null(App.User);
        }

        [Fact]
        public void StoredCredentialsReopenTheMainMenuWithWarehouseBinAndPreferences()
        {
            // The session is not started, so the keychain can be filled before startup reads it.
            using var session = new AppSession(start: false);
            var keychain = new KeychainStoreN();
            keychain.SaveCredentials("admin", App.APPNAME, new Dictionary<string, string> { ["AuthToken"] = "token", ["UserName"] = "admin", ["IxUser"] = "1", ["IxLocation"] = "1" });
            keychain.AddOrUpdateCredential("admin", App.APPNAME + "_LastSelectedWarehouse", "LastSelectedWarehouse", "2");
            keychain.AddOrUpdateCredential("admin", App.APPNAME + "_LastSelectedLocationBin", "LastSelectedLocationBin", "5");
            keychain.AddOrUpdateCredential("admin", App.APPNAME + "_Preferences", "EnableAudioCount", "True");
            keychain.AddOrUpdateCredential("admin", App.APPNAME + "_Preferences", "RefreshFrequency", "30");

            session.Start();

            Assert.IsType<MainMenuView>(session.Page);
            Assert.Equal("admin", App.User.UserName);
            Assert.Equal(1, App.User.IxUser);
            Assert.Equal(2, App.IxWarehouse);
            Assert.Equal(5, App.IxLocationBin);
            Assert.True(App.EnableAudioCount);
            // Nothing is stored for the shipping wizard, so it stays off.
            Assert.False(App.UseShippingWizard);
            Assert.Equal(30, App.RefreshFrequency);
        }

        [Fact]
        public void AStoredBinOutsideTheStoredWarehouseIsLeftOutOfThePagesThatPresetIt()
        {
            using var session = new AppSession();
            session.Run("login admin", "ok", "ok");
            var keychain = new KeychainStoreN();
            keychain.AddOrUpdateCredential("admin", App.APPNAME + "_LastSelectedWarehouse", "LastSelectedWarehouse", "2");
            keychain.AddOrUpdateCredential("admin", App.APPNAME + "_LastSelectedLocationBin", "LastSelectedLocationBin", "5");   // Main's 2-B-1
            session.Start();

            // None of the pages finds bin 5 among North's bins, and none fails on the main thread.
            var errors = new System.IO.StringWriter();
            var stderr = System.Console.Error;
            System.Console.SetError(errors);
            try
            {
                string screen = session.Run("tap Warehouse", "tap Default");
                Assert.Contains("picker SelectedWarehouse = \"North Warehouse\"", screen);
                // Bin 5 is not among North's bins, so the bin picker is left blank.
                Assert.Contains("picker SelectedLocationBin = \"\"", screen);
                session.Run("tap Cancel", "tap Main Menu", "tap Inventory");
                Assert.Contains("entry txtAisle = \"\"", session.Run("tap Show Location"));
                Assert.Contains("entry txtAisle = \"\"", session.Run("back", "tap Count"));
                Assert.Contains("entry txtAisle = \"\"", session.Run("back", "tap Transfers", "tap Manual Xfer", "tap Next"));
            }
            finally { System.Console.SetError(stderr); }
            Assert.DoesNotContain("main thread:", errors.ToString());
        }

        [Fact]
        public void AKnownUserSignsInToTheMainMenuWithCredentialsAndClaimsStored()
        {
            using var session = new AppSession();
            string screen = session.Run("login admin");

            Assert.IsType<MainMenuView>(session.Page);
            // No default warehouse is stored yet, so signing in raises this alert.
            Assert.Contains("A default warehouse is required", screen);
            Assert.Equal("admin", App.User.UserName);
            // The stored token equals the header App uses for later calls.
            Assert.Equal(App.AuthHeader, Stored(App.APPNAME)["AuthToken"]);
            Assert.Equal("admin", Stored(App.APPNAME)["UserName"]);
            // Claims are kept under their own provider, here Inventory with value "3".
            Assert.Equal("3", Stored(App.APPNAME + "_Claims")["Inventory"]);
        }

        [Fact]
        public void AnUnknownUserStaysOnTheLoginPageWithNothingStored()
        {
            using var session = new AppSession();
            session.Run("login nobody");

            Assert.IsType<LoginView>(session.Page);
            Assert.Null(App.User);
            Assert.Empty(Stored(App.APPNAME));
            Assert.Empty(Stored(App.APPNAME + "_Claims"));
        }

        [Fact]
        public void LogoutReturnsToTheLoginPageAndTheNextStartOpensIt()
        {
            using var session = new AppSession();
            session.Run("login admin", "ok", "ok", "tap Logout");

            Assert.IsType<LoginView>(session.Page);
            Assert.Empty(Stored(App.APPNAME));
            Assert.Empty(Stored(App.APPNAME + "_Claims"));
            // Nothing is left in the keychain, so the restart opens the login page again.
            session.Start();
            Assert.IsType<LoginView>(session.Page);
        }
    }
}
