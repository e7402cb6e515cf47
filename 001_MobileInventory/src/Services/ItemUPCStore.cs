/*
 * Reads, creates and updates item UPC records through the data service's Inventory/ItemUPC route.
 * It follows the same request pattern as the other stores: set the JWT header on the shared
 * Client, send the request, and deserialize a non-empty JSON body only on a success status. Each
 * method starts with a blank ItemUpc and returns it when the status isn't successful, the body is
 * empty or an exception is caught and logged. Insert and Update send the same JSON to the same
 * path, differing only in verb: PUT for Insert and POST for Update.
 */
using zendelor.entity.core.models;
using MobileInventory.Models;
using MobileInventory.ViewModels;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MobileInventory.Services
{
    public class ItemUPCStore : BaseViewModel, IItemUPCStore
    {
        private string Logger = "MobileInventory.Services.ItemUPCStore";

        /// <summary>
        /// UPCNumber becomes the final path segment exactly as given, so "012345" requests
        /// ItemUPC/012345. Because the parameter is a string, leading zeros survive into the path.
        /// </summary>
        public async Task<ItemUpc> GetByUPC(string UPCNumber)
        {
            var item = new ItemUpc();
            try
            {
                // Set on Client's default headers, so it also rides along on later requests
                // through Client until overwritten.
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemUPC/{UPCNumber}"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            item = JsonConvert.DeserializeObject<ItemUpc>(responseJson);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is recorded; a non-success status returns the blank
                // ItemUpc without logging.
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return item;
        }

        /// <summary>
        /// Unlike ItemStore.Insert, this serializes the item as given and overwrites none of its
        /// fields before the PUT.
        /// </summary>
        public async Task<ItemUpc> Insert(ItemUpc item)
        {
            var result = new ItemUpc();
            try
            {
                var jsonInString = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.PutAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemUPC", new StringContent(jsonInString, Encoding.UTF8, "application/json")))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<ItemUpc>(responseJson);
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
        /// The ItemUpc returned is deserialized from the response, separate from the item passed
        /// in. Callers wanting the service's view of the record should use the result.
        /// </summary>
        public async Task<ItemUpc> Update(ItemUpc item)
        {
            var result = new ItemUpc();
            try
            {
                var jsonInString = JsonConvert.SerializeObject(item);
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.PostAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemUPC", new StringContent(jsonInString, Encoding.UTF8, "application/json")))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<ItemUpc>(responseJson);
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
    }
}
