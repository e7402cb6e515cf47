/*
 * Works against the security service rather than the data service: it fetches the user's claims
 * for an application and exchanges a token for a new one. Both requests carry the current
 * App.AuthHeader under the JWT scheme and pass their argument in the query string. On a failed
 * status or a caught, logged exception, GetUserClaims returns an empty list and RefreshToken an
 * empty string.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Auth;

using System.Net.Http;
using System.Collections.Generic;
using System.Net;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using MobileInventory.ViewModels;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    public class SecurityStore : BaseViewModel, ISecurityStore
    {
        string Logger = "MobileInventory.Services.SecurityStore";

        public async Task<List<RoleRuleSclaim>> GetUserClaims(string application)
        {
            List<RoleRuleSclaim> userClaims = new List<RoleRuleSclaim>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                // The application name is appended to the query, e.g. "app1" gives {security
                // path}/Api/SClaim/?application=app1; a JSON null body makes the returned list
                // null.
                using (var response = await Client.GetAsync(App.VNEXTSECURITYSERVICEPATH + "/Api/SClaim/?application=" + application))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        userClaims = JsonConvert.DeserializeObject<List<RoleRuleSclaim>>(json);
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }

            return userClaims;
        }

        public async Task<string> RefreshToken(string token)
        {
            string newtoken = "";
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                // The token being exchanged travels in the query string, while the Authorization
                // header still carries App.AuthHeader as it stands before the call.
                using (var response = await Client.GetAsync(App.VNEXTSECURITYSERVICEPATH + "/Api/Token/?token=" + token))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        // The body is returned as text without JSON parsing, so whatever the
                        // service sends becomes the new token; an empty string comes back on any
                        // failure.
                        newtoken = await response.Content.ReadAsStringAsync();
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }

            return newtoken;
        }

        public async Task<Profile> SavePreference(int IxUser, int IxApplication, string key, string value)
        {

            return new Profile() { Data = "Test" };
        }
    }
}
