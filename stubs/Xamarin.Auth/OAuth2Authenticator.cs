// Stands in for Xamarin.Auth's OAuth2Authenticator: the implicit grant. It builds the authorize URL and
// reads the access token from the redirect it is handed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Auth
{
    public class OAuth2Authenticator : Authenticator
    {
        readonly string clientId;
        readonly string scope;
        readonly Uri authorizeUrl;
        readonly Uri redirectUrl;
        readonly GetUsernameAsyncFunc getUsernameAsync;
        readonly string requestState = Guid.NewGuid().ToString("N");

        /// <summary>
        /// isUsingNativeUI is ignored in this stub; in Xamarin.Auth it selects the platform's
        /// native browser UI instead of the embedded web view.
        /// </summary>
        public OAuth2Authenticator(string clientId, string scope, Uri authorizeUrl, Uri redirectUrl,
                                   GetUsernameAsyncFunc getUsernameAsync = null, bool isUsingNativeUI = false)
        {
            this.clientId = clientId;
            this.scope = scope;
            this.authorizeUrl = authorizeUrl;
            this.redirectUrl = redirectUrl;
            this.getUsernameAsync = getUsernameAsync;
        }

        public override Task<Uri> GetInitialUrlAsync(Dictionary<string, string> custom_query_parameters = null)
        {
            var parameters = new Dictionary<string, string>
            {
                ["client_id"] = clientId,
                ["redirect_uri"] = redirectUrl.AbsoluteUri,
                ["response_type"] = "token",
                ["scope"] = scope,
                ["state"] = requestState,
            };
            foreach (var p in custom_query_parameters ?? new Dictionary<string, string>()) parameters[p.Key] = p.Value;
            string query = string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
            string url = authorizeUrl.AbsoluteUri;
            return Task.FromResult(new Uri(url + (url.Contains("?") ? "&" : "?") + query));
        }

        /// <summary>A URL that reaches the redirect URL ends the sign-in: its query and fragment go to OnRedirectPageLoaded.</summary>
        public override void OnPageLoading(Uri url)
        {
            if (url.GetLeftPart(UriPartial.Path).Equals(redirectUrl.GetLeftPart(UriPartial.Path), StringComparison.OrdinalIgnoreCase))
            {
                OnRedirectPageLoaded(url, Parse(url.Query), Parse(url.Fragment));
            }
        }

        public override void OnPageLoaded(Uri url) { }

        /// <summary>An error in the redirect raises Error; an access_token in the fragment signs the account in.</summary>
        protected virtual void OnRedirectPageLoaded(Uri url, IDictionary<string, string> query, IDictionary<string, string> fragment)
        {
            // This stub never compares the redirect's state with requestState, unlike
            // Xamarin.Auth, which raises an error when they differ.
            if (fragment.TryGetValue("error", out string error) || query.TryGetValue("error", out error))
            {
                OnError("Error authenticating: " + error);
            }
            else if (fragment.ContainsKey("access_token"))
            {
                OnRetrievedAccountProperties(fragment);
            }
            else
            {
                OnError("Expected access_token in the redirect response, but did not receive one.");
            }
        }

        /// <summary>The user name comes from GetUsernameAsyncFunc when one was given, and the account completes the sign-in.</summary>
        public virtual void OnRetrievedAccountProperties(IDictionary<string, string> accountProperties)
        {
            if (getUsernameAsync == null)
            {
                OnSucceeded(new Account("", accountProperties));
                return;
            }
            getUsernameAsync(accountProperties).ContinueWith(t =>
            {
                if (t.IsFaulted) OnError(t.Exception.GetBaseException());
                else OnSucceeded(new Account(t.Result, accountProperties));
            });
        }

        static Dictionary<string, string> Parse(string part)
        {
            var values = new Dictionary<string, string>();
            foreach (string pair in part.TrimStart('?', '#').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                string key = Uri.UnescapeDataString((eq < 0 ? pair : pair.Substring(0, eq)).Replace('+', ' '));
                values[key] = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
            }
            return values;
        }
    }
}
