using Microsoft.IdentityModel.Tokens;
using System.Text;
using System;
using System.Collections.Generic;
using System.Text;
using Xamarin.Auth;
using zendelor.entity.core.models;
using System.Linq;
using System.IdentityModel.Tokens.Jwt;
using System.Web;
using Xamarin.Forms;
using System.Security.Claims;
using System.Threading.Tasks;
using MobileInventory;

namespace MobileInventory.Classes
{
    /// <summary>
    /// Adds a jwt parameter to the authorize URL. On redirect it validates the returned
    /// access_token and loads the signed-in user into App.
    /// </summary>
    public class OAuth2AuthenticatorADFS : OAuth2Authenticator
    {
        private string clientId;
        private string clientSecret;
        private string scope;
        private string _action;
        private Uri redirectUrl;

        public OAuth2AuthenticatorADFS(string clientId, string action, string scope, Uri authorizeUrl,
                                         Uri redirectUrl, GetUsernameAsyncFunc getUsernameAsync = null,
                                         bool isUsingNativeUI = false)
            : base(clientId, scope, authorizeUrl, redirectUrl, getUsernameAsync, isUsingNativeUI)
        {

            // Lets the user back out of the sign-in page.
            AllowCancel = true;
            _action = action;

        }
        public override Task<Uri> GetInitialUrlAsync(Dictionary<string, string> custom_query_parameters = null)
        {
            // The base URL already carries query parameters, so the action is joined with '&'. The
            // base task is awaited synchronously through Result.
            return Task.FromResult(new Uri(base.GetInitialUrlAsync(custom_query_parameters).Result?.ToString() + "&jwt=" + _action));
        }

        public override void OnPageLoading(Uri url)
        {
            base.OnPageLoading(url);
        }
        

        protected override void OnRedirectPageLoaded(Uri url, IDictionary<string, string> query, IDictionary<string, string> fragment)
        {
            // The token is read from the redirect query. When the key is absent it stays null, and
            // ValidateToken then throws into OnError.
            var authorization_code = "";
            query.TryGetValue("access_token", out authorization_code);
            HttpUtility.HtmlDecode(authorization_code);

            // Reset before validation, so App stays reset even when the token is rejected.
            App.ResetGlobalVariables();


            var jwtHandler = new JwtSecurityTokenHandler();

            var securityKey = new SymmetricSecurityKey(Encoding.ASCII.GetBytes("SIGNING_KEY_PLACEHOLDER"));
            var mytoken = new SigningCredentials(securityKey, "http://www.w3.org/2001/04/xmldsig-more#hmac-sha256");

            try
            {

                // Issuer, audience, signing key and, by default, lifetime are checked. Any failure
                // throws to OnError before App.User is touched.
                var result = jwtHandler.ValidateToken(authorization_code,

                    new TokenValidationParameters()
                    {
                        ValidateIssuerSigningKey = true,
                        ValidateIssuer = true,
                        ValidateAudience = true,
                        ValidIssuer = App._ValidIssuer,
                        ValidAudience = App._ValidAudience,
                        IssuerSigningKey = mytoken.Key
                    }
                    , out SecurityToken validatedToken);

                var realToken = jwtHandler.ReadToken(authorization_code) as JwtSecurityToken;

                // IxUser, UserName and IxLocation claims must all be present, or First throws.
                // IxUser must also parse as an int.
                var IxUser = realToken.Claims.First(claim => claim.Type == "IxUser").Value;
                var UserName = realToken.Claims.First(claim => claim.Type == "UserName").Value;
                var IxLocation = realToken.Claims.First(claim => claim.Type == "IxLocation").Value;
                User UserProfile = new User();
                UserProfile.IxUser = Convert.ToInt32(IxUser);
                UserProfile.UserName = UserName;
                
                if (string.IsNullOrEmpty(authorization_code))
                {
                    throw new System.Exception();
                }

                // Add throws if the fragment already has access_token, which also ends in OnError.
                fragment.Add("access_token", authorization_code);
                // App values are set only once validation and claim reading have succeeded.
                App.User = UserProfile;
                App.AuthHeader = authorization_code;
                App.USERLOCATION = IxLocation;
                base.OnRedirectPageLoaded(url, query, fragment);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        public override void OnRetrievedAccountProperties(IDictionary<string, string> accountProperties)
        {
            base.OnRetrievedAccountProperties(accountProperties);
        }

        public override void OnPageLoaded(Uri url)
        {
            base.OnPageLoaded(url);
        }
    }
}
