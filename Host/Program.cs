// The program's start on this machine: it does what the Android head of the app did (start Forms, load the app,
// present the sign-in page) on the platform stand-in and its text screen.
using System;
using MobileInventory;
using MobileInventory.Platform;
using Xamarin.Auth.Presenters;

namespace Host
{
    public static class Program
    {
        public static void Main()
        {
            Start().RunLoop(Console.In, Console.Out);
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

            Screen screen = Screen.Start(() => new App());
            // The user signs in on the sign-in page the login page presents.
            screen.AddCommand("login", OAuthLoginPresenter.SignIn);
            return screen;
        }
    }
}
