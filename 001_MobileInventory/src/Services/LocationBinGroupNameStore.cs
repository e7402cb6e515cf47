/*
 * Deletes, lists, inserts and updates location-bin group name records through the data service's
 * Inventory/LocationBinGroupName route. Each method sets the JWT header on the shared Client,
 * sends its request, and deserializes a non-empty body only when the status is successful. Delete
 * and Update return a bool read from the response. They report false when the status fails, the
 * body is empty or an exception is caught, and also when the service answers false. Insert returns
 * the record from the response, or a blank one on those failures. GetByIxBinGroupName returns an
 * empty list in the same cases.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using zendelor.entity.core.models;
using MobileInventory.Models;
using MobileInventory.ViewModels;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace MobileInventory.Services
{
    public class LocationBinGroupNameStore: BaseViewModel, ILocationBinGroupNameStore
    {
        /// <summary>
        /// Source name given to ActivityLogger for every error caught in this class.
        /// </summary>
        private string Logger = "MobileInventory.Services.LocationBinGroupNameStore";

        public async Task<bool> Delete(int IxLocationBinGroupName)
        {
            // False is the starting value, so only a body that deserializes to true reports
            // success.
            bool result = false;
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                // The key is the last path segment, so 12 sends DELETE
                // {base}/Api/Inventory/LocationBinGroupName/12.
                using (var r = await Client.DeleteAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/LocationBinGroupName/{IxLocationBinGroupName}"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            // The body is read as a JSON boolean; a body of true sets result to
                            // true, and false leaves it false.
                            result = JsonConvert.DeserializeObject<bool>(responseJson);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return result;
        }


        
        /// <summary>
        /// Returns ExtLocationBinGroupName records, not LocationBinGroupName ones, for one
        /// IxBinGroupName value sent as the final path segment. A failure or empty body yields an
        /// empty list, not null.
        /// </summary>
        public async Task<List<ExtLocationBinGroupName>> GetByIxBinGroupName(int IxBinGroupName)
        {
            List<ExtLocationBinGroupName> item = new List<ExtLocationBinGroupName>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/LocationBinGroupName/GetByIxBinGroupName/{IxBinGroupName}"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            item = JsonConvert.DeserializeObject<List<ExtLocationBinGroupName>>(responseJson);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return item;
        }

        /// <summary>
        /// Creates a record by PUT. The object returned comes from the response and is separate
        /// from the item passed in; the item is sent unchanged.
        /// </summary>
        public async Task<LocationBinGroupName> Insert(LocationBinGroupName item)
        {
            var result = new LocationBinGroupName();
            try
            {
                var jsonInString = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.PutAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/LocationBinGroupName", new StringContent(jsonInString, Encoding.UTF8, "application/json")))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<LocationBinGroupName>(responseJson);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return result;
            
        }

        /// <summary>
        /// Unlike Insert, which returns the record, Update returns only a bool. It sends the item
        /// by POST to the same path that Insert uses with PUT.
        /// </summary>
        public async Task<bool> Update(LocationBinGroupName item)
        {
            bool result = false;
            try
            {
                var jsonInString = JsonConvert.SerializeObject(item);
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                // This route uses the Inventory segment, as do Delete, GetByIxBinGroupName and
                // Insert in this class.
                using (var r = await Client.PostAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/LocationBinGroupName", new StringContent(jsonInString, Encoding.UTF8, "application/json")))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<bool>(responseJson);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception message only; a non-success status returns false with no log
                // entry.
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return result;
        }
    }
}
