using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using MobileInventory;
using MobileInventory.ModelView;
using MobileInventory.Services;
using MobileInventory.View;
using MobileInventory.Views;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    public class MenuAndSettingsTests
    {
        /// <summary>
        /// Red is the background the status refresh gives a menu button with pending work; Plain is
        /// the background before any refresh has run.
        /// </summary>
        static readonly Color Red = Color.FromHex("#ff0000"), Plain = Color.FromHex("#C9DCE9");

        static IDictionary<string, string> Stored(string provider) => DependencyService.Get<IKeychainStore>().GetCredentials(provider);

        /// <summary>
        /// Single throws when no button or more than one button carries the text, so a renamed or
        /// duplicated button fails the test here.
        /// </summary>
        static Button ButtonOf(AppSession session, string text) => All(session.Page).OfType<Button>().Single(b => b.Text == text);

        /// <summary>
        /// The order of these names is the order of every expected array passed with Enabled;
        /// reordering them breaks those assertions.
        /// </summary>
        static bool[] Enabled(AppSession session) =>
            new[] { "Warehouse", "Inventory", "Shipping", "Preferences", "Receiving", "Assemblies" }.Select(t => ButtonOf(session, t).IsEnabled).ToArray();

        /// <summary>
        /// Depth-first walk over the logical tree, each element before its children, so buttons
        /// nested inside layouts are found too.
        /// </summary>
        static IEnumerable<Element> All(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(All));

        /// <summary>
        /// Signs the user in, answers the main menu's two warehouse alerts and chooses the default warehouse and bin; with
        /// refresh false no status refresh runs meanwhile, however long that takes.
        /// </summary>
        static AppSession SignedInWithDefaultWarehouse(string user = "admin", bool refresh = true)
        {
            var session = new AppSession();
            // RefreshFrequency is static and stays 0 after sign-in; the status test raises it
            // itself once its first colour check is done.
            if (!refresh) App.RefreshFrequency = 0;
            // The two "ok"s answer the warehouse alerts; Default, the two picks and Select store
            // the warehouse and bin before returning to the main menu.
            session.Run("login " + user, "ok", "ok", "tap Warehouse", "tap Default", "pick SelectedWarehouse Main Warehouse",
                "pick SelectedLocationBin 1-A-1", "tap Select", "tap Main Menu");
            return session;
        }

        /// <summary>
        /// The stop runs on a pool thread and is waited for, so the server is down before the next
        /// pump.
        /// </summary>
        static void StopServer(AppSession session) => Task.Run(() => session.Server.StopAsync()).Wait();

        /// <summary>Pumps the app (its timers included) until the condition holds or 5 seconds pass.</summary>
        static void PumpUntil(AppSession session, Func<bool> done)
        {
            // The loop ends at the first of the condition or 5 seconds; a timeout does not fail
            // here, the assertion after the call does.
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed < TimeSpan.FromSeconds(5)) session.Screen.Pump();
        }

        [Fact]
        public void TheMainMenuWantsADefaultWarehouseAndChoosingOneEnablesTheClaimedMenus()
        {
            using var session = new AppSession();
            Assert.Contains("A default warehouse is required to continue.", session.Run("login clerk"));
            session.Run("ok", "ok");
            // Until a default warehouse is chosen only Warehouse is enabled.
            Assert.Equal(new[] { true, false, false, false, false, false }, Enabled(session));

            // Select with no warehouse picked leaves the page usable.
            session.Run("tap Warehouse", "tap Default");
            // Select with nothing picked must not leave the page in its loading state.
            Assert.DoesNotContain("Loading", session.Run("tap Select"));
            session.Run("pick SelectedWarehouse Main Warehouse", "pick SelectedLocationBin 1-A-1", "tap Select");
            Assert.IsType<WarehouseMenuView>(session.Page);
            session.Run("tap Main Menu");

            Assert.IsType<MainMenuView>(session.Page);
            // The clerk's Receiving and Assemblies claims are not "3".
            Assert.Equal(new[] { true, true, true, true, false, false }, Enabled(session));
            Assert.Equal(1, App.IxWarehouse);
            // The stored value is the warehouse index as a string.
            Assert.Equal("1", Stored(App.APPNAME + "_LastSelectedWarehouse")["LastSelectedWarehouse"]);
            Assert.Equal(App.IxLocationBin.ToString(), Stored(App.APPNAME + "_LastSelectedLocationBin")["LastSelectedLocationBin"]);
            // The bin's index is not fixed, so it is compared through App.IxLocationBin; after
            // picking a bin it must be above 0.
            Assert.True(App.IxLocationBin > 0);
        }

        [Fact]
        public void TheDefaultPageShowsTheStoredWarehouseAndBinAndClearsTheBin()
        {
            using var session = SignedInWithDefaultWarehouse();
            string screen = session.Run("tap Warehouse", "tap Default");
            Assert.Contains("picker SelectedWarehouse = \"Main Warehouse\"", screen);
            Assert.Contains("picker SelectedLocationBin = \"1-A-1\"", screen);

            // Clearing removes the stored bin entry altogether, so the keychain returns an empty
            // dictionary rather than a 0, and the warehouse is kept.
            screen = session.Run("tap clearBin");
            Assert.Contains("Clear LocationBin Successful", screen);
            session.Run("ok");
            Assert.Equal(0, App.IxLocationBin);
            Assert.Empty(Stored(App.APPNAME + "_LastSelectedLocationBin"));
            Assert.Equal(1, App.IxWarehouse);

            // A stored bin, then another warehouse with no bin: the default bin goes with the stored one.
            session.Run("pick SelectedLocationBin 2-B-1", "tap Select", "tap Default", "pick SelectedWarehouse North Warehouse", "tap Select");
            // Switching to a warehouse with no bin picked resets the bin index to 0.
            Assert.Equal(0, App.IxLocationBin);
            screen = session.Run("tap Default");
            Assert.Contains("picker SelectedWarehouse = \"North Warehouse\"", screen);
            Assert.Contains("picker SelectedLocationBin = \"\"", screen);
            session.Run("tap Cancel", "tap Main Menu", "tap Inventory");
            // With no default bin, Show Location leaves the aisle empty.
            Assert.Contains("entry txtAisle = \"\"", session.Run("tap Show Location"));
        }

        [Fact]
        public void PreferencesSavedAreReadBackAtTheNextStart()
        {
            using var session = SignedInWithDefaultWarehouse();
            session.Run("tap Preferences", "switch EnableAudioCount on", "type txtRefreshFrequency 30", "tap Select");
            Assert.IsType<MainMenuView>(session.Page);
            Assert.Equal(30, App.RefreshFrequency);

            // Start restarts the app in the same session, so the values below must come back from
            // the stored preferences.
            session.Start();
            Assert.IsType<MainMenuView>(session.Page);
            Assert.True(App.EnableAudioCount);
            // A preference not touched on the page stays off.
            Assert.False(App.UseShippingWizard);
            Assert.Equal(30, App.RefreshFrequency);
            string screen = session.Run("tap Preferences");
            Assert.Contains("switch EnableAudioCount = on", screen);
            Assert.Contains("entry txtRefreshFrequency = \"30\"", screen);
        }

        [Fact]
        public void ARefreshFrequencyUnderFiveSecondsIsStoredAsTen()
        {
            using var session = SignedInWithDefaultWarehouse();
            session.Run("tap Preferences", "type txtRefreshFrequency 3", "tap Select");

            // A frequency below 5 seconds is replaced with 10, not raised to 5: typing 3 stores
            // "10".
            Assert.Equal("10", Stored(App.APPNAME + "_Preferences")["RefreshFrequency"]);
            Assert.Equal(10, App.RefreshFrequency);
        }

        [Fact]
        public void TheStatusRefreshTurnsTheMenuButtonsRedAndAStoppedServerShowsTheDisconnectedState()
        {
            // With refresh off, the buttons are still Plain at the first colour check.
            using var session = SignedInWithDefaultWarehouse(refresh: false);
            var menu = (MainMenuModelView)session.Page.BindingContext;
            Assert.Equal(Plain, ButtonOf(session, "Inventory").BackgroundColor);

            // Warehouse 1 of the seed data has a bin due for a count, an open transfer, an unshipped document and a
            // serial waiting for putaway.
            App.RefreshFrequency = 1;
            // With a frequency of 1 second, the 5-second wait allows several refresh runs.
            PumpUntil(session, () => menu.MenuInventoryButton);
            Assert.True(menu.MenuInventoryButton && menu.MenuShippingButton && menu.MenuReceivingButton);
            Assert.Equal(Red, ButtonOf(session, "Inventory").BackgroundColor);
            Assert.Equal(Red, ButtonOf(session, "Shipping").BackgroundColor);
            Assert.Equal(Red, ButtonOf(session, "Receiving").BackgroundColor);
            session.Run("tap Warehouse");
            // The warehouse menu's buttons take the red state as well.
            Assert.Equal(Red, ButtonOf(session, "Default").BackgroundColor);
            Assert.Equal(Red, ButtonOf(session, "Main Menu").BackgroundColor);
            session.Run("tap Main Menu");
            // "Loading" is shown only while disconnected.
            Assert.DoesNotContain("Loading", session.Screen.Text);

            // Once the server is stopped, the next refresh fails, sets CurrentlyDisconnected and
            // shows the loading state.
            StopServer(session);
            PumpUntil(session, () => menu.IsLoading);
            Assert.True(App.CurrentlyDisconnected);
            Assert.Contains("Loading", session.Screen.Text);
        }
    }
}
