/*
 * Boots the Xamarin.Forms app. It registers the data and service stores with DependencyService,
 * restores the saved session and settings from the keychain store, and picks the first page based
 * on whether that restore succeeded. The static members are process-wide state for the rest of the
 * app: signed-in user, auth header, claims, selected warehouse and bin, printer choices, workflow
 * counters and preferences. OnStart runs a one-second timer that starts a background status sync
 * every RefreshFrequency seconds; the timer is gated by a stopwatch that OnSleep clears and
 * OnResume starts again. The audio helpers play .wav files through the shared simple audio player.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using zendelor.entity.core.models;
using MobileInventory.Classes;
using static MobileInventory.Classes.Enums;
using MobileInventory.Services;
using MobileInventory.View;
using MobileInventory.ViewModels;
using MobileInventory.Views;
using Newtonsoft.Json;
using Plugin.SimpleAudioPlayer;
using Xamarin.Forms;
using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;
using System.Diagnostics;

namespace MobileInventory
{
    public partial class App : Xamarin.Forms.Application
    {
        public static locationFieldType LocationAisleFormat { get; set; } = locationFieldType.Numeric;
        public static locationFieldType LocationBinFormat { get; set; } = locationFieldType.Numeric;
        public static locationFieldType LocationShelfFormat { get; set; } = locationFieldType.Alpha;
        public static string VNEXTAUTHSERVERPATH = "https://sts.example";
        public static string VNEXTDATASERVICEPATH = "https://core-dataservice.example";
        public static string VNEXTSECURITYSERVICEPATH = "https://core-security.example";
        public static string APPGUID = "<APP-GUID>";
        public static string APPNAME = "MobileInventory";
        /// <summary>
        /// Filled from the keychain "IxLocation" value in GetStoredCredentials, and written back
        /// with a refreshed token in GetRefreshToken.
        /// </summary>
        public static string USERLOCATION;
        public static bool DebuggingEnabled;
        public static bool CurrentlyDisconnected;
        public static string _ValidIssuer = "https://sts.example/";
        public static string _ValidAudience = "http://odata.example/";
        public static string _IssuerSigningKey = "<ISSUER-SIGNING-KEY>";
        public static bool IsPhone = false;

        #region "Global Variables"
        /// <summary>
        /// new int() is 0, so no warehouse is selected until GetStoredCredentials finds a
        /// "LastSelectedWarehouse" value.
        /// </summary>
        private static int _IxWarehouse = new int();
        public static int IxWarehouse
        {
            get { return _IxWarehouse; }
            set { _IxWarehouse = value; }
        }
        /// <summary>
        /// Starts at 0 and is overwritten only when a "LastSelectedLocationBin" value is stored.
        /// </summary>
        private static int _IxLocationBin = new int();
        public static int IxLocationBin
        {
            get { return _IxLocationBin; }
            set { _IxLocationBin = value; }
        }


        private static string _LastUsedPrinter;
        public static string LastUsedPrinter
        {
            get { return _LastUsedPrinter; }
            set { _LastUsedPrinter = value; }
        }

        private static string _LastUsedPalletPrinter;
        public static string LastUsedPalletPrinter
        {
            get { return _LastUsedPalletPrinter; }
            set { _LastUsedPalletPrinter = value; }
        }

        private static string _LastUsedLabelPrinter;
        public static string LastUsedLabelPrinter
        {
            get { return _LastUsedLabelPrinter; }
            set { _LastUsedLabelPrinter = value; }
        }

        private static string _LastUsedPackingPrinter;
        public static string LastUsedPackingPrinter
        {
            get { return _LastUsedPackingPrinter; }
            set { _LastUsedPackingPrinter = value; }
        }

        /// <summary>
        /// Measures time since the last sync. OnStart's timer callback and the sleep and resume
        /// handlers all share this one instance.
        /// </summary>
        static System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();


        /// <summary>
        /// Stays null unless a stored session supplies claims; after ResetGlobalVariables it is an
        /// empty dictionary instead.
        /// </summary>
        private static IDictionary<string, string> _APPCLAIMS = null;

        public static IDictionary<string, string> APPCLAIMS
        {
            get { return _APPCLAIMS; }
            set { _APPCLAIMS = value; }
        }

        /// <summary>
        /// Holds the stored "AuthToken" value, which GetRefreshToken passes to
        /// SecurityStore.RefreshToken.
        /// </summary>
        private static string _AuthHeader = null;

        public static string AuthHeader
        {
            get { return _AuthHeader; }
            set { _AuthHeader = value; }
        }

        private static User _User = null;

        public static User User
        {
            get { return _User; }
            set { _User = value; }
        }
        private static bool _VerboseLogging = false;

        public static bool VerboseLogging
        {
            get { return _VerboseLogging; }
            set { _VerboseLogging = value; }
        }
        private static int _CycleCountCount = 0;

        public static int CycleCountCount
        {
            get { return _CycleCountCount; }
            set { _CycleCountCount = value; }
        }

        private static int _WhseTransferCount = 0;

        public static int WhseTransferCount
        {
            get { return _WhseTransferCount; }
            set { _WhseTransferCount = value; }
        }

        private static int _ShippingCount = 0;

        public static int ShippingCount
        {
            get { return _ShippingCount; }
            set { _ShippingCount = value; }
        }

        private static int _PutawayCount = 0;

        public static int PutawayCount
        {
            get { return _PutawayCount; }
            set { _PutawayCount = value; }
        }

        /// <summary>
        /// Seconds between status syncs in OnStart's timer; 0 or below turns syncing off, because
        /// the timer also checks RefreshFrequency&gt;0.
        /// </summary>
        private static int _RefreshFrequency = 10;

        public static int RefreshFrequency
        {
            get { return _RefreshFrequency; }
            set { _RefreshFrequency = value; }
        }

        private static bool _UseShippingWizard = false;

        public static bool UseShippingWizard
        {
            get { return _UseShippingWizard; }
            set { _UseShippingWizard = value; }
        }

        private static bool _EnableAudioCount = false;

        public static bool EnableAudioCount
        {
            get { return _EnableAudioCount; }
            set { _EnableAudioCount = value; }
        }
        #endregion



        public App()
        {
            InitializeComponent();

            // Every store is registered before any Get, including the keychain lookup inside
            // GetStoredCredentials below, which resolves IKeychainStore to KeychainStoreN.
            DependencyService.Register<IKeychainStore, KeychainStoreN>();
            DependencyService.Register<LoggingStore>();
            DependencyService.Register<SecurityStore>();
            DependencyService.Register<SyncStore>();
            DependencyService.Register<ItemStore>();
            DependencyService.Register<SerialStore>();
            DependencyService.Register<LocationBinStore>();
            DependencyService.Register<CategoryStore>();
            DependencyService.Register<ItemUPCStore>();
            DependencyService.Register<ItemImageStore>();
            DependencyService.Register<LocationBinItemStore>();
            DependencyService.Register<ItemCategoryStore>();
            DependencyService.Register<LocationStore>();
            DependencyService.Register<ItemPriceStore>();
            DependencyService.Register<TransferModelStore>();
            DependencyService.Register<WavTranslateStore>();
            DependencyService.Register<AdjustmentReasonStore>();
            DependencyService.Register<ItemAdjustmentStore>();
            DependencyService.Register<ShipStatusStore>();
            DependencyService.Register<ShippingDocStore>();
            DependencyService.Register<ShippingDocPackageStore>();
            DependencyService.Register<OrderLineStore>();
            DependencyService.Register<ShippingLineStore>();
            DependencyService.Register<BinGroupNameStore>();
            DependencyService.Register<LocationBinGroupNameStore>();

            var _IKeychainStore = DependencyService.Get<IKeychainStore>();

            JwtHeader header = new JwtHeader();
            JwtPayload payload = new JwtPayload();

            bool isAuth = false;

            // The async credential read runs on a worker task and is waited on, so the constructor
            // can choose MainPage synchronously. isAuth is assigned inside the lambda and read
            // only after Wait returns.
            Task.Run(async () =>
            {
                isAuth = await this.GetStoredCredentials();

            }).Wait();

            // Determine if stored credentials are valid
            if (!isAuth)
            {
                // Without a usable stored token, the login page is shown on its own. With one, the
                // main menu is wrapped in a NavigationPage so further pages can be pushed.
                LoginViewModel homeVm = new LoginViewModel(new PageService());
                MainPage = new LoginView(homeVm);
            }
            else
            {
                MainPage = new NavigationPage(new MainMenuView());
            }

        }

        protected override void OnStart()
        {

            // Handle when your app starts
            if (!stopWatch.IsRunning)
            {
                stopWatch.Start();
            }

            // The callback fires every second, and returning true keeps it repeating. With
            // RefreshFrequency 10, the first tick where Elapsed reaches 10 s starts a sync and
            // restarts the stopwatch, so syncs come about every 10 to 11 s. While the stopwatch is
            // reset after sleep, IsRunning is false and ticks do nothing.
            Device.StartTimer(new TimeSpan(0, 0, 1), () =>
            {
                if (stopWatch.IsRunning)
                {
                    // Is it time to do the refresh
                    if (stopWatch.Elapsed.TotalSeconds >= RefreshFrequency && RefreshFrequency>0)
                    {
                        // The sync task is started but not awaited, so the callback returns at
                        // once. The next interval is counted from when this sync started, not from
                        // when it finished.
                        Task.Run(async () =>
                        {
                            await StatusChecker.SyncCurrentStatus();
                        }).ConfigureAwait(false);

                        Device.InvokeOnMainThreadAsync(() =>
                        {
                        });
                        // reset
                        stopWatch.Restart();
                    }
                }

                return true;
            });

        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
            stopWatch.Reset();
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
            stopWatch.Start();
        }

        /// <summary>
        /// Returns true once a non-empty "AuthToken" is found in the APPNAME keychain entry. Along
        /// the way it sets User, AuthHeader, USERLOCATION, APPCLAIMS, warehouse, bin and
        /// preferences as side effects. Exceptions are caught, and the method returns whatever
        /// isAuth holds at that point. A bad IxUser fails before isAuth is set, so the result is
        /// false. A bad warehouse number fails after isAuth is set, so the result is true and the
        /// later settings are skipped.
        /// </summary>
        private async Task<bool> GetStoredCredentials()
        {
            bool isAuth = false;
            try
            {
                var _IKeychainStore = DependencyService.Get<IKeychainStore>();

                IDictionary<string, string> values = _IKeychainStore.GetCredentials(App.APPNAME);

                if (values.Count() > 0)
                {
                    string auheader = "";
                    string username = "";
                    string location = "";
                    string ixuser = "";

                    // TryGetValue sets the out variable to null when a key is absent, so the ""
                    // initial values do not survive. The IsNullOrEmpty checks cover both the
                    // missing and the empty case.
                    values.TryGetValue("AuthToken", out auheader);
                    values.TryGetValue("UserName", out username);
                    values.TryGetValue("IxUser", out ixuser);
                    values.TryGetValue("IxLocation", out location);

                    if (!string.IsNullOrEmpty(auheader))
                    {
                        // A missing IxUser becomes -1; "42" becomes 42. Text that is not a number
                        // throws here, before isAuth is set.
                        User = new User { IxUser = !string.IsNullOrEmpty(ixuser) ? Convert.ToInt32(ixuser) : -1, UserName = username };

                        AuthHeader = auheader;

                        USERLOCATION = location;

                        isAuth = true;

                        // Claims live in a separate keychain entry whose name is APPNAME plus
                        // "_Claims".
                        App.APPCLAIMS = _IKeychainStore.GetCredentials(App.APPNAME + "_Claims");
                        


                        string _IxWarehouse = "";

                        IDictionary<string, string> WarehouseValues = _IKeychainStore.GetCredentials(APPNAME + "_LastSelectedWarehouse");


                        WarehouseValues.TryGetValue("LastSelectedWarehouse", out _IxWarehouse);

                        // Only a stored value overwrites IxWarehouse; otherwise it keeps its
                        // current value, 0 at startup.
                        if(!string.IsNullOrEmpty(_IxWarehouse))
                        {
                            App.IxWarehouse = Convert.ToInt32(_IxWarehouse);
                        }

                        string _IxLocationBin = "";

                        IDictionary<string, string> LocationBinValues = _IKeychainStore.GetCredentials(APPNAME + "_LastSelectedLocationBin");

                        LocationBinValues.TryGetValue("LastSelectedLocationBin", out _IxLocationBin);

                        if (!string.IsNullOrEmpty(_IxLocationBin))
                        {
                            App.IxLocationBin = Convert.ToInt32(_IxLocationBin);
                        }

                        //Preferences
                        IDictionary<string, string> PreferenceValues = _IKeychainStore.GetCredentials(APPNAME + "_Preferences");

                        // If the preferences entry is empty, all three settings keep their field
                        // defaults. Within it, a missing key falls back to false, false and 10.
                        if (PreferenceValues.Count() > 0)
                        {
                            // This variable is reused for every key. Each TryGetValue overwrites
                            // it, with null when the key is missing, so one key's value never
                            // carries over to the next.
                            string o;

                            PreferenceValues.TryGetValue("UseShippingWizard", out o);
                            // Convert.ToBoolean accepts "True" or "False" in any letter case.
                            // Other text throws into the catch, which leaves the remaining
                            // preferences unread.
                            App.UseShippingWizard = !string.IsNullOrEmpty(o) ? Convert.ToBoolean(o) : false;

                            PreferenceValues.TryGetValue("EnableAudioCount", out o);
                            App.EnableAudioCount = !string.IsNullOrEmpty(o) ? Convert.ToBoolean(o) : false;

                            PreferenceValues.TryGetValue("RefreshFrequency", out o);
                            App.RefreshFrequency = !string.IsNullOrEmpty(o) ? Convert.ToInt32(o) : 10;
                        }

                    }
                    else
                    {
                        isAuth = false;
                    }
                }
                else
                {
                    isAuth = false;
                }
            }
            catch(Exception e)
            {
                // No stored credentials
            }

            return isAuth;

        }

        /// <summary>
        /// Asks SecurityStore for a new token based on the current AuthHeader. If the result is
        /// non-empty, it saves the same four keys that GetStoredCredentials reads under APPNAME, so
        /// the next launch finds the new token. AuthHeader itself is not changed here. User must be
        /// set, because its UserName and IxUser are read.
        /// </summary>
        private async Task<bool> GetRefreshToken()
        {
            SecurityStore _SecurityStore = DependencyService.Get<SecurityStore>();

            string newAuthToken = await _SecurityStore.RefreshToken(AuthHeader);

            bool hasNewToken = false;

            if (!string.IsNullOrEmpty(newAuthToken))
            {
                Dictionary<string, string> values = new Dictionary<string, string>();
                values.Add("UserName", User.UserName);
                values.Add("AuthToken", newAuthToken);
                values.Add("IxUser", User.IxUser.ToString());
                values.Add("IxLocation", USERLOCATION);

                var _IKeychainStore = DependencyService.Get<IKeychainStore>();
                _IKeychainStore.SaveCredentials(User.UserName, APPNAME, values);

                hasNewToken = true;
            }

            return hasNewToken;

        }


        /// <summary>
        /// After a reset, APPCLAIMS is an empty dictionary rather than null. AuthHeader,
        /// USERLOCATION, warehouse, bin and preferences keep their values.
        /// </summary>
        public static void ResetGlobalVariables()
        {
            App.APPCLAIMS = new Dictionary<string, string>();
            App.User = null;
        }



        /// <summary>
        /// A word whose file fails to load or play is skipped, and the remaining words are still
        /// tried. Each word after the first waits until the one before has played to its end, as
        /// a Load on the shared player stops what it plays.
        /// </summary>
        public static void PlayAlpha(List<string> Words)
        {
            // Each word names a file word + ".wav"; for example, ["A","B"] loads A.wav and then
            // B.wav once A.wav stops playing.
            for (int x = 0; x < Words.Count; x++)
            {
                try
                {
                    var player = CrossSimpleAudioPlayer.Current;
                    while (x > 0 && player.IsPlaying) Task.Delay(50).Wait();
                    player.Load(Words[x] + ".wav");
                    player.Play();
                }
                catch(Exception e)
                {

                }
            }
        }


        /// <summary>
        /// Plays Number + ".wav", so 12 loads 12.wav; negative numbers play nothing. Unlike
        /// PlayAlpha it does not wait for current playback before calling Load. Load or play errors
        /// are ignored.
        /// </summary>
        public static void PlayNumber(int Number)
        {
            try
            {
                if (Number >= 0)
                {
                    var player = CrossSimpleAudioPlayer.Current;
                    player.Load(Number.ToString() + ".wav");
                    player.Play();
                }
            }
            catch(Exception e)
            {
                
            }
        }

        /// <summary>
        /// file is loaded exactly as given, so the caller includes the extension; null or empty
        /// plays nothing. The method has no await, so it runs on the calling thread, blocks for 700
        /// ms after starting playback, and returns an already-completed task.
        /// </summary>
        public static async Task PlaySoundAsync(string file)
        {
            try
            {
                if (!string.IsNullOrEmpty(file))
                {
                    var player = CrossSimpleAudioPlayer.Current;
                    player.Load(file);
                    player.Play();
                    Task.Delay(700).Wait();
                }

            }
            catch (Exception e)
            {

            }
        }
    }
}
