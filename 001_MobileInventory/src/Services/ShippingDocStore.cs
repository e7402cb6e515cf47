/*
 * Lists shipping documents by status and posts updates to them on the data service's sales routes.
 * Both methods set the JWT Authorization header from App.AuthHeader on the shared client before
 * sending. Failures are reported through ActivityLogger.WriteError, a call that is not awaited.
 * The caller then receives the empty list or false prepared at the start.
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
using System.Text;


namespace MobileInventory.Services
{
    public class ShippingDocStore : BaseViewModel, IShippingDocStore
    {
        /// <summary>
        /// Name string attached to each error report from this class.
        /// </summary>
        string Logger = "MobileInventory.Services.ShippingDocStore";
        /// <summary>
        /// ShipStatus goes into the path as a number, e.g. 2 gives
        /// .../Api/Sales/ShippingDoc/GetBy/2; a JSON null body makes the returned list null.
        /// </summary>
        public async Task<List<ShippingDoc>> GetBy(int ShipStatus)
        {
            List<ShippingDoc> items = new List<ShippingDoc>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.GetAsync(string.Format("{0}/Api/Sales/ShippingDoc/GetBy/{1}", App.VNEXTDATASERVICEPATH, ShipStatus)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        // The body is deserialized without an empty check; the result replaces the
                        // empty list whenever the status is a success.
                        items = JsonConvert.DeserializeObject<List<ShippingDoc>>(json);
                    }
                }
            }
            catch (Exception e) { ActivityLogger.WriteError("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return items;
        }

        /// <summary>
        /// Posts the full document as UTF-8 JSON to the collection route; result stays false unless
        /// the reply body deserializes to true.
        /// </summary>
        public async Task<bool> Update(ShippingDoc item)
        {
            bool result = false;
            try
            {
                string json = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.PostAsync(string.Format("{0}/Api/Sales/ShippingDoc", App.VNEXTDATASERVICEPATH), new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string data = await response.Content.ReadAsStringAsync();
                        // An empty reply keeps result false even though the status was a success.
                        if (!string.IsNullOrEmpty(data))
                        {
                            result = JsonConvert.DeserializeObject<bool>(data);
                        }
                    }
                }
            }
            catch (Exception e) { ActivityLogger.WriteError("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return result;
        }
    }
}
