/*
 * Fetches location bins from the inventory data service over HTTP and turns the JSON replies into
 * models. Every method follows one pattern. It sets the shared client's Authorization header under
 * the JWT scheme from App.AuthHeader, sends a GET to a route under App.VNEXTDATASERVICEPATH, and
 * deserializes the body only on a success status. Exceptions raised inside the try are caught,
 * reported through ActivityLogger.WriteErrorAsync at level "High" and swallowed. In that case, or
 * on a failed status, the caller gets the default built before the request: an empty list or a new
 * LocationBin.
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
using MobileInventory.Services;
using MobileInventory.Models;
using zendelor.entity.core.models;


namespace MobileInventory.Services
{
    public class LocationBinStore : BaseViewModel, ILocationBinStore
    {
        /// <summary>
        /// Plain string passed as the logger argument of each error report from this class; it is a
        /// name, not a logger object.
        /// </summary>
        string Logger = "MobileInventory.Services.LocationBinStore";

        /// <summary>
        /// Returns one warehouse's bins, each wrapped as ExtLocationBin; for IxWarehouse 7 the
        /// request goes to {data path}/Api/Inventory/LocationBin/GetLocationBy/7. A non-success
        /// status returns the empty list.
        /// </summary>
        public async Task<List<ExtLocationBin>> GetLocationBins(int IxWarehouse)
        {
            List<ExtLocationBin> items = new List<ExtLocationBin>();
            try
            {
                // The header goes on the client's default headers, so it also rides on any later
                // request through Client until another call replaces it; setting it here picks up
                // the current App.AuthHeader value.
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.GetAsync(string.Format("{0}/Api/Inventory/LocationBin/GetLocationBy/{1}", App.VNEXTDATASERVICEPATH, IxWarehouse)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        List<LocationBin> LocationBins = JsonConvert.DeserializeObject<List<LocationBin>>(json);
                        // If the body is JSON null, LocationBins is null and this loop throws; the
                        // catch logs it and the still-empty items list is returned.
                        foreach (var u in LocationBins)
                            items.Add(new ExtLocationBin(u));
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return items;
        }

        /// <summary>
        /// Looks up one bin by aisle, shelf and bin codes within a location: "A", "3", "B", 2
        /// become .../GetLocationBy/A/3/B/2. Without a success status the caller gets a new
        /// LocationBin with default fields, not null.
        /// </summary>
        public async Task<LocationBin> GetLocationBinBy(string Asile, string Shelf, string Bin, int IxLocation)
        {
            LocationBin item = new LocationBin();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.GetAsync(string.Format("{0}/Api/Inventory/LocationBin/GetLocationBy/{1}/{2}/{3}/{4}", App.VNEXTDATASERVICEPATH, Asile, Shelf, Bin, IxLocation)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        item = JsonConvert.DeserializeObject<LocationBin>(json);
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return item;
        }

        /// <summary>
        /// Sends the same GetLocationBy/{IxWarehouse} request as GetLocationBins but returns the
        /// plain LocationBin list; a body of JSON null makes the result null rather than the empty
        /// default.
        /// </summary>
        public async Task<List<LocationBin>> GetBy(int IxWarehouse)
        {
            List<LocationBin> items = new List<LocationBin>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.GetAsync(string.Format("{0}/Api/Inventory/LocationBin/GetLocationBy/{1}", App.VNEXTDATASERVICEPATH, IxWarehouse)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        items = JsonConvert.DeserializeObject<List<LocationBin>>(json);
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return items;
        }

        public async Task<LocationBin> Get(int IxLocationBin)
        {
            LocationBin item = new LocationBin();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.GetAsync(string.Format("{0}/Api/Inventory/LocationBin/Get/{1}", App.VNEXTDATASERVICEPATH, IxLocationBin)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        // An empty body skips deserialization, so the default LocationBin built at
                        // the start is returned.
                        if (!string.IsNullOrEmpty(json))
                        {
                            item = JsonConvert.DeserializeObject<LocationBin>(json);
                        }
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return item;
        }
    }
}
