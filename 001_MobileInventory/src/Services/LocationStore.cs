/*
 * Loads the list of inventory locations with one authenticated GET to /Api/Inventory/Location/ on
 * the data service. It sets the JWT header from App.AuthHeader, deserializes only a non-empty body
 * on success, and logs and swallows exceptions. A failed status, empty body or exception all give
 * the caller an empty list.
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
    public class LocationStore : BaseViewModel, ILocationStore
    {
        string Logger = "MobileInventory.Services.LocationStore";

        public async Task<List<Location>> Get()
        {
            List<Location> items = new List<Location>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                // The route carries no filter, so the result is whatever complete list the service
                // sends back.
                using (var response = await Client.GetAsync(string.Format("{0}/Api/Inventory/Location/", App.VNEXTDATASERVICEPATH)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(json))
                        {
                            items = JsonConvert.DeserializeObject<List<Location>>(json);
                        }
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return items;
        }
    }
}
