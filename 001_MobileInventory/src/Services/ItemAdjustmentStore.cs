/*
 * Sends item adjustments to the data service. Insert uses PUT, Update uses POST on the same route,
 * and Delete uses DELETE with the adjustment's key in the path. Insert and Update return the
 * adjustment the service echoes back. They fall back to a new, empty ItemAdjustment when the
 * status fails, the body is empty or an exception is caught. Each request first sets the JWT
 * authorization header from App.AuthHeader, and exceptions are logged with the method name instead
 * of reaching the caller.
 */
using zendelor.entity.core.models;
using MobileInventory.ViewModels;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace MobileInventory.Services
{
    public class ItemAdjustmentStore : BaseViewModel, IItemAdjustmentStore
    {
        private string Logger = "MobileInventory.Services.ItemAdjustmentStore";

        /// <summary>
        /// Returns the service's version of the adjustment. The passed item is only read for
        /// serialization.
        /// </summary>
        public async Task<ItemAdjustment> Update(ItemAdjustment item)
        {
            // This default is a new object rather than null, so a caller can read its fields after
            // a failure. They hold their default values.
            ItemAdjustment result = new ItemAdjustment();

            try
            {
                string content = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.PostAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemAdjustment", new StringContent(content, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            result = JsonConvert.DeserializeObject<ItemAdjustment>(jsonData);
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
        /// Creates the adjustment with PUT. The result is chosen the same way as in Update: the
        /// service's reply, or the empty default.
        /// </summary>
        public async Task<ItemAdjustment> Insert(ItemAdjustment item)
        {
            ItemAdjustment result = new ItemAdjustment();

            try
            {
                string content = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.PutAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemAdjustment", new StringContent(content, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            result = JsonConvert.DeserializeObject<ItemAdjustment>(jsonData);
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
        /// True only when the service answers success with a body that deserializes to true.
        /// </summary>
        public async Task<bool> Delete(ItemAdjustment item)
        {
            bool result = false;

            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                // Only IxItemAdjustment is read from item, so an object with just the key set is
                // enough. A null item throws inside the try; the exception is logged and false is
                // returned.
                using (var response = await Client.DeleteAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemAdjustment/{item.IxItemAdjustment}"))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            result = JsonConvert.DeserializeObject<bool>(jsonData);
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
