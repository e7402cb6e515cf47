/*
 * Reads and updates sales order lines on the data service. Get fetches one line by id, GetBy
 * fetches the lines of a shipping document and wraps each in ExtOrderLine, and Update posts a
 * changed line back and returns the service's boolean answer. Each call sets the JWT Authorization
 * header on the shared client first. On a failed status or caught exception it returns its
 * pre-built default: a new OrderLine, an empty list or false.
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
    public class OrderLineStore : BaseViewModel, IOrderLineStore
    {
        /// <summary>
        /// Name string attached to each error report from this class.
        /// </summary>
        private string Logger = "MobileInventory.Services.OrderLineStore";

        public async Task<OrderLine> Get(int IxOrderLine)
        {
            OrderLine result = new OrderLine();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                // For example, IxOrderLine 15 requests .../Api/Sales/OrderLine/Get/15; an empty
                // body leaves the new OrderLine in place.
                using (var response = await Client.GetAsync(string.Format("{0}/Api/Sales/OrderLine/Get/{1}", App.VNEXTDATASERVICEPATH, IxOrderLine)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(json))
                        {
                            result = JsonConvert.DeserializeObject<OrderLine>(json);
                        }
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return result;
        }
        public async Task<List<ExtOrderLine>> GetBy(int IxShippingDoc)
        {
            List<ExtOrderLine> result = new List<ExtOrderLine>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                // The shipping document id goes in the path, so IxShippingDoc 8 requests
                // .../Api/Sales/OrderLine/GetBy/8.
                using (var response = await Client.GetAsync(string.Format("{0}/Api/Sales/OrderLine/GetBy/{1}", App.VNEXTDATASERVICEPATH, IxShippingDoc)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        List<OrderLine> OrderLines = JsonConvert.DeserializeObject<List<OrderLine>>(json);
                        // A JSON null body leaves OrderLines null, so this loop throws into the
                        // catch and the empty list goes back to the caller.
                        foreach (var u in OrderLines)
                            result.Add(new ExtOrderLine(u));
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return result;
        }

        /// <summary>
        /// Sends the whole line with POST to the collection route as a UTF-8 JSON body; result
        /// stays false unless the service answers with a body that deserializes to true.
        /// </summary>
        public async Task<bool> Update(OrderLine item)
        {
            bool result = false;
            try
            {
                string json = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.PostAsync(string.Format("{0}/Api/Sales/OrderLine", App.VNEXTDATASERVICEPATH), new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string data = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(data))
                        {
                            result = JsonConvert.DeserializeObject<bool>(data);
                        }
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return result;
        }
    }
}
