using Xamarin.Auth;

namespace MobileInventory.Classes
{
    public class AuthenticationState
    {
        /// <summary>
        /// One authenticator shared by the whole app, so assigning it replaces it everywhere.
        /// </summary>
        public static OAuth2Authenticator Authenticator;
    }
}
