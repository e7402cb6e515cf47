/*
 * Runs an OAuth2 sign-in as soon as the login page is built, and passes the resulting access token
 * to the view model's login command. The constructor binds the view model, stores the
 * authenticator in AuthenticationState, subscribes to its completion and opens the login
 * presenter. Tapping the page builds a new LoginView with a fresh view model, which restarts the
 * whole flow.
 */
using System;
using Xamarin.Auth;
using Xamarin.Auth.Presenters;
using MobileInventory.Classes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MobileInventory.ViewModels;

namespace MobileInventory.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginView : ContentPage
    {
        public LoginView(LoginViewModel viewModel)
        {
            // Set before InitializeComponent so that XAML bindings resolve against this view model
            // from the start.
            ViewModel = viewModel;
            InitializeComponent();

            // The sign-in service redirects to its own redirect page with the token in the query.
            var authenticator = new OAuth2AuthenticatorADFS(App.APPGUID, App.APPNAME, "openid",
                new Uri($"{App.VNEXTAUTHSERVERPATH}/connect/authorize"), new Uri($"{App.VNEXTAUTHSERVERPATH}/connect/redirect"));
            AuthenticationState.Authenticator = authenticator;
            // If Account is null the token is null, but it is only used when IsAuthenticated is
            // true.
            authenticator.Completed += (sender, e) => OnAuthenticationCompleted(e.IsAuthenticated, e.Account?.Properties["access_token"]);
            new OAuthLoginPresenter().Login(authenticator);
        }

        private void OnTapGestureRecognizerTapped(object sender, EventArgs args)
        {
            LoginViewModel loginViewModel = new LoginViewModel(new PageService());
            Application.Current.MainPage = new LoginView(loginViewModel);
        
        }

        public LoginViewModel ViewModel
        {
            get => BindingContext as LoginViewModel;
            set => BindingContext = value;
        }
        
        public void OnAuthenticationCompleted(bool isAuthenticated, string token)
        {
            // A sign-in that did not succeed does nothing, so the page stays as it is.
            if (isAuthenticated)
            {
                ViewModel.LoginCommand.Execute(token);
            }
        }
    }
}
