/*
 * Finishes sign-in for the user already held in App.User. It loads that user's claims for
 * App.APPGUID, stores the session, a logging flag and the claims through the platform
 * IKeychainStore, and replaces the application's main page. The claims saved here become
 * App.APPCLAIMS, which InventoryModelView reads to enable features whose value is "3". A missing
 * App.User or an empty claim list sends the user back to a fresh login page.
 */
using MobileInventory.Classes;
using MobileInventory.Services;
using Xamarin.Auth;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using zendelor.entity.core.models;
using MobileInventory.Views;
using Xamarin.Auth.Presenters;
using MobileInventory.View;
using MobileInventory.ViewModels;
using System.Threading.Tasks;

namespace MobileInventory.ViewModels
{
    public class LoginViewModel : BaseViewModel
    {
        private string Logger = "MobileInventory.ModelViews.LoginViewModel";
        private IPageService _pageService;
        private Dictionary<string, string> data = new Dictionary<string, string>();
        public event EventHandler AuthFailed;

        /// <summary>
        /// Runs ProcessLogin with the command parameter as the auth token.
        /// </summary>
        public ICommand LoginCommand;
        public LoginViewModel(IPageService pageService)
        {
            _pageService = pageService;
            LoginCommand = new Command<string>(async (Token) => await ProcessLogin(Token));
        }
        /// <summary>
        /// Only the claim fetch is awaited. The main-thread callback is queued and not awaited, so
        /// the returned task can finish before the page changes.
        /// </summary>
        public async Task ProcessLogin(string Token)
        {
            IKeychainStore KeyChainStore = DependencyService.Get<IKeychainStore>();
            try
            {
                // Claims are fetched inside the try block, so a failure here is logged by the
                // catch below.
                List<RoleRuleSclaim> claims = await SecurityStore.GetUserClaims(App.APPGUID);
                // The work runs in a main-thread callback, so exceptions thrown inside it are
                // caught and logged within the callback.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                    if (App.User != null)
                    {
                        // Verbose logging is switched off both in App and in the stored _Logging
                        // entry below, so the two agree.
                        App.VerboseLogging = false;
                        if (claims.Count > 0)
                        {
                            // data is a field, so the keys are set by index and a second login on
                            // the same instance overwrites them.
                            this.data["UserName"] = App.User.UserName;
                            this.data["AuthToken"] = Token;
                            this.data["IxUser"] = App.User.IxUser.ToString();
                            this.data["IxLocation"] = App.USERLOCATION;
                            KeyChainStore.SaveCredentials(App.User.UserName, App.APPNAME, this.data);
                            Dictionary<string, string> loggingValues = new Dictionary<string, string>();

                            loggingValues.Add("verbose", "false");
                            KeyChainStore.SaveCredentials(App.User.UserName, App.APPNAME + "_Logging", loggingValues);

                            Dictionary<string, string> claimValues = new Dictionary<string, string>();
                            // The stored claims entry is cleared before the new set is saved under
                            // the current user.
                            KeyChainStore.ClearCredentials(App.APPNAME + "_Claims");
                            foreach (var r in claims)
                            {
                                // Keys are claim field labels and values are the rule's value as
                                // text. A label that appears twice makes Add throw, which the
                                // catch below logs; the main page then stays unchanged even though
                                // the credentials above are already saved.
                                claimValues.Add(r.IxSclaimNavigation.FieldLabel, r.IxRuleNavigation.Value.ToString());
                            }
                            KeyChainStore.SaveCredentials(App.User.UserName, App.APPNAME + "_Claims", claimValues);
                            // Also kept in memory, so pages built after login read the claims
                            // without going to the keychain.
                            App.APPCLAIMS = claimValues;
                            Xamarin.Forms.Application.Current.MainPage = new NavigationPage(new MainMenuView());
                        }
                        else
                        {
                            // A user with no claims gets the error sound and a new login page
                            // backed by a new view model.
                            App.PlayAlpha(new List<string>() { "error" });
                            LoginViewModel LoginModelView = new LoginViewModel(new PageService());
                            Xamarin.Forms.Application.Current.MainPage = new LoginView(LoginModelView);
                        }
                    }
                    else
                    {
                        // With no App.User, the login page is shown again without any sound.
                        LoginViewModel LoginModelView = new LoginViewModel(new PageService());
                        Xamarin.Forms.Application.Current.MainPage = new LoginView(LoginModelView);
                    }
                    }
                    catch (Exception ex)
                    {
                        await ActivityLogger.WriteErrorAsync("High", this.Logger, BaseViewModel.GetActualAsyncMethodName("ProcessLogin"), ex.Message);
                    }
                });
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", this.Logger, BaseViewModel.GetActualAsyncMethodName("ProcessLogin"), ex.Message);
            }
        }
    }
}
