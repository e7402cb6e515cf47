// The program's start on this machine: it does what the Android head of the app did (start Forms, load the app,
// present the sign-in page, bridge the hardware scanner) on the platform stand-in and its text screen.
using System;
using Com.Keyence.Autoid.Sdk.Scan;
using MobileInventory;
using MobileInventory.Platform;
using StandIns;
using Xamarin.Auth.Presenters;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace Host
{
    public static class Program
    {
        /// <summary>The handheld's scanner.</summary>
        static ScanManager scanner;

        public static void Main()
        {
            Start().RunLoop(Console.In, Console.Out);
        }

        /// <summary>
        /// As the Android head on create: a scan manager of its own (the last one released), locked to this app, each
        /// read handed to the app's pages as the "ScannerData" message.
        /// </summary>
        static void StartScanner()
        {
            scanner?.ReleaseScanManager();
            scanner = ScanManager.CreateScanManager(new Android.Content.Context());
            scanner.LockScanner();
            scanner.Data += (sender, e) =>
            {
                if (e.P0.GetResult() == DecodeResult.Result.Success)
                    MessagingCenter.Send<string, string>(nameof(ScanManager), "ScannerData", e.P0.Data);
            };
        }

        /// <summary>
        /// Settings: MOBILEINVENTORY_SERVER, the address of the app's three services (default http://127.0.0.1:5080);
        /// MOBILEINVENTORY_PHONE, true for a phone with a camera instead of the handheld's scanner (default false).
        /// </summary>
        public static Screen Start()
        {
            string server = Environment.GetEnvironmentVariable("MOBILEINVENTORY_SERVER") ?? "http://127.0.0.1:5080";
            App.VNEXTDATASERVICEPATH = App.VNEXTSECURITYSERVICEPATH = App.VNEXTAUTHSERVERPATH = server;
            App.IsPhone = bool.TryParse(Environment.GetEnvironmentVariable("MOBILEINVENTORY_PHONE"), out bool phone) && phone;

            StartScanner();
            Screen screen = Screen.Start(() => new App());
            // The user signs in on the sign-in page the login page presents.
            screen.AddCommand("login", OAuthLoginPresenter.SignIn);
            // The trigger of the hardware scanner with a code in front of it, and the camera of a scan page shown one.
            screen.AddCommand("scan", code => { ScannerDevice.PresentCode(code); scanner.StartRead(); });
            screen.AddCommand("camera", code => (screen.CurrentPage.FindByName<ZXingScannerView>("ScannerView")
                ?? throw new ScreenException("no camera scanner on this page")).ShowCode(code));
            return screen;
        }
    }
}
