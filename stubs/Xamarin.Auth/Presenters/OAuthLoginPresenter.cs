// Stands in for Xamarin.Auth's login presenter (Xamarin.Auth.Presenters): it takes the sign-in page's part.
// It asks the authorize URL over HTTP, with the user to sign in as a username query parameter, and hands the
// redirect it gets back (the Location header, not followed) to the authenticator.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Xamarin.Auth.Presenters
{
    public class OAuthLoginPresenter
    {
        /// <summary>The user the sign-in page signs in; sent as username=&lt;name&gt; on the authorize URL.</summary>
        public static string UserName { get; set; }

        /// <summary>Returns once the authenticator has been handed the redirect (or its error raised).</summary>
        public void Login(Authenticator authenticator)
        {
            Uri redirect;
            try
            {
                redirect = AskAuthorizeUrlAsync(authenticator).ConfigureAwait(false).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                authenticator.OnError(ex);
                return;
            }
            authenticator.OnPageLoading(redirect);
        }

        static async Task<Uri> AskAuthorizeUrlAsync(Authenticator authenticator)
        {
            Uri url = await authenticator.GetInitialUrlAsync().ConfigureAwait(false);
            if (!string.IsNullOrEmpty(UserName))
            {
                url = new Uri(url.AbsoluteUri + (string.IsNullOrEmpty(url.Query) ? "?" : "&") + "username=" + Uri.EscapeDataString(UserName));
            }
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
