/*
 * Wraps the data service's bin group name endpoints: list by location, create, update and delete,
 * with a JWT authorization header on each call. Every method has the same shape. It starts from a
 * default result, sends the request, and replaces the default only when the status is a success
 * and the body is non-empty. Any exception is logged under this class's name. A failed call
 * therefore returns the same value as a default reply: false, an empty list or a blank
 * BinGroupName.
 */
using zendelor.entity.core.models;
using MobileInventory.Models;
using MobileInventory.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace MobileInventory.Services
{
    public class BinGroupNameStore : BaseViewModel, IBinGroupNameStore
    {
        private string Logger = "MobileInventory.Services.BinGroupNameStore";
        /// <summary>
        /// Sends DELETE with the id in the path. Returns the service's boolean reply, or false when
        /// the status fails, the body is empty or an exception is caught.
        /// </summary>
        public async Task<bool> Delete(int IxBinGroupName)
        {
            bool result = false;

            try
            {

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.DeleteAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/BinGroupName/{IxBinGroupName}"))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            // A body that cannot be read as a boolean throws here. The exception
                            // is logged and false is returned.
                            result = JsonConvert.DeserializeObject<bool>(jsonData);
                        }
                    }
                    else
                    {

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
        /// Returns the bin group names the service lists for one location id. The empty list comes
        /// back when the status fails, the body is empty or an exception is caught.
        /// </summary>
        public async Task<List<BinGroupName>> GetBy(int IxLocation)
        {
            List<BinGroupName> item = new List<BinGroupName>();

            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/BinGroupName/GetBy/{IxLocation}"))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            item = JsonConvert.DeserializeObject<List<BinGroupName>>(jsonData);

                        }
                    }
                    else
                    {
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
        /// Creates a record with PUT, while Update uses POST on the same route. The result is the
        /// object the service sends back, not the item passed in. On failure it is a new
        /// BinGroupName with default fields.
        /// </summary>
        public async Task<BinGroupName> Insert(BinGroupName item)
        {
            BinGroupName result = new BinGroupName();

            try
            {
                // The item is serialized with Newtonsoft's default settings and sent as UTF-8
                // JSON. The item itself is only read.
                string content = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.PutAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/BinGroupName", new StringContent(content, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            result = JsonConvert.DeserializeObject<BinGroupName>(jsonData);

                        }
                    }
                    else
                    {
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
        /// Updates with POST to the same route that Insert uses with PUT. Returns the service's
        /// boolean reply, or false on any failure.
        /// </summary>
        public async Task<bool> Update(BinGroupName item)
        {
            bool result = false;

            try
            {
                string content = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                // Only the status and body of the reply decide the result. The item is not changed
                // by this call.
                using (var response = await Client.PostAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/BinGroupName", new StringContent(content, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {

                            result = JsonConvert.DeserializeObject<bool>(jsonData);


                        }
                    }
                    else
                    {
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
