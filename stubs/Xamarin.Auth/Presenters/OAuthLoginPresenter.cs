// Stands in for Xamarin.Auth's login presenter (Xamarin.Auth.Presenters): it takes the sign-in page's part.
// Login shows the page; SignIn is the user signing in on it: it asks the authorize URL over HTTP, with the user to sign in as a username query parameter, and hands the
// redirect it gets back (the Location header, not followed) to the authenticator.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Xamarin.Auth.Presenters
{
    public class OAuthLoginPresenter
    {
        /// <summary>The authenticator whose sign-in page is on the screen.</summary>
        public static Authenticator Shown { get; private set; }

        /// <summary>Shows the sign-in page; the user signs in on it with <see cref="SignIn"/>.</summary>
        public void Login(Authenticator authenticator)
        {
            Shown = authenticator;
        }

        /// <summary>
        /// The user signs in on the page shown: returns once the authenticator has been handed the redirect
        /// (or its error raised).
        /// </summary>
        public static void SignIn(string userName)
        {
            Authenticator authenticator = Shown;
            Uri redirect;
            try
            {
                redirect = AskAuthorizeUrlAsync(authenticator, userName).ConfigureAwait(false).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                authenticator.OnError(ex);
                return;
            }
            authenticator.OnPageLoading(redirect);
        }

        static async Task<Uri> AskAuthorizeUrlAsync(Authenticator authenticator, string userName)
        {
            Uri url = await authenticator.GetInitialUrlAsync().ConfigureAwait(false);
            url = new Uri(url.AbsoluteUri + (string.IsNullOrEmpty(url.Query) ? "?" : "&") + "username=" + Uri.EscapeDataString(userName));
            using (var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            using (HttpResponseMessage response = await client.GetAsync(url).ConfigureAwait(false))
            {
                Uri location = response.Headers.Location;
                if (location == null)
                {
                    throw new HttpRequestException("The sign-in page answered " + (int)response.StatusCode + " " + response.ReasonPhrase + " without a redirect.");
                }
                return location.IsAbsoluteUri ? location : new Uri(url, location);
            }
        }
    }
}
