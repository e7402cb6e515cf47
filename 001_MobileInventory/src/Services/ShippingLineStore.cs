using zendelor.entity.core.models;
using MobileInventory.Models;
using MobileInventory.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace MobileInventory.Services
{
    /// <summary>
    /// Client for the shipping-line REST routes. Every method logs exceptions and returns a default
    /// instead of throwing, so callers see a blank object, an empty list or false on any failure.
    /// </summary>
    public class ShippingLineStore : BaseViewModel, IShippingLineStore
    {
        private string Logger = "MobileInventory.Services.ShippingLineStore";


        public async Task<ShippingLine> Get(int IxShippingLine)
        {

            ShippingLine list = new ShippingLine();
            try
            {
                // Set on each call so the shared client sends the current App.AuthHeader under the
                // JWT scheme.
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);

                // This read uses the Inventory route, while the list query and the writes below
                // use the Sales route.
                using (var r = await Client.GetAsync(string.Format("{0}/Api/Inventory/ShippingLine/{1}", App.VNEXTDATASERVICEPATH, IxShippingLine)))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var json = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(json))
                        {
                            list = JsonConvert.DeserializeObject<ShippingLine>(json);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            // On a failed request or an empty body this is a fresh ShippingLine, never null.
            return list;
        }

        /// <summary>
        /// Lines keyed by IxOrderLine. Returns an empty list on a failed request or an empty body.
        /// </summary>
        public async Task<List<ShippingLine>> GetBy(int IxOrderLine)
        {
            List<ShippingLine> list = new List<ShippingLine>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var r = await Client.GetAsync(string.Format("{0}/Api/Sales/ShippingLine/GetBy/{1}", App.VNEXTDATASERVICEPATH, IxOrderLine)))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var json = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(json))
                        {
                            // A literal null body deserializes to null, so the list can still be
                            // null here.
                            list = JsonConvert.DeserializeObject<List<ShippingLine>>(json);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(),  ex.Message);
            }
            return list;
        }

        /// <summary>
        /// Sent as PUT, while Update uses POST on the same path, so the two verbs must not be
        /// swapped.
        /// </summary>
        public async Task<ShippingLine> Insert(ShippingLine item)
        {
            ShippingLine result = new ShippingLine();

            try
            {
                string json = JsonConvert.SerializeObject(item);
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.PutAsync(App.VNEXTDATASERVICEPATH + "/Api/Sales/ShippingLine", new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var data = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(data))
                        {
                            // On failure the result stays a blank ShippingLine rather than null.
                            result = JsonConvert.DeserializeObject<ShippingLine>(data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(),  ex.Message);
            }

            return result;
        }

        /// <summary>
        /// True only when the server answers with a body that deserializes to true. Errors,
        /// non-success codes and empty bodies all give false.
        /// </summary>
        public async Task<bool> Update(ShippingLine item)
        {
            bool result = false;

            try
            {
                string json = JsonConvert.SerializeObject(item);
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.PostAsync(App.VNEXTDATASERVICEPATH + "/Api/Sales/ShippingLine", new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var data = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(data))
                        {
                            result = JsonConvert.DeserializeObject<bool>(data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(),  ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Same rule as Update: only a body of true counts as a successful delete.
        /// </summary>
        public async Task<bool> Delete(int IxShippingLine)
        {
            bool result = false;

            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.DeleteAsync(string.Format("{0}/Api/Sales/ShippingLine/{1}", App.VNEXTDATASERVICEPATH, IxShippingLine)))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var data = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(data))
                        {
                            result = JsonConvert.DeserializeObject<bool>(data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(),  ex.Message);
            }

            return result;
        }
    }
}
