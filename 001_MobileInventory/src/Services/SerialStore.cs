/*
 * Reads, creates and updates serialized inventory items on the data service. Lookups use GET
 * routes under /Api/Inventory/Serial, keyed by one number or by serial number plus location bin.
 * Insert sends the item with PUT and Update with POST to /PostBy, and each returns the item the
 * service sends back. Every method sets the JWT Authorization header on the shared client before
 * its request. On a failed status, empty body or caught exception it returns a new SerialItem with
 * default fields, which callers must tell apart from a real item.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Auth;

using System.Net.Http;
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
    public class SerialStore : BaseViewModel, ISerialStore
    {
        /// <summary>
        /// Name string attached to each error report from this class.
        /// </summary>
        string Logger = "MobileInventory.Services.SerialStore";

        /// <summary>
        /// IxSerialItem 42 requests .../Api/Inventory/Serial/42; an empty body keeps the default
        /// item built above.
        /// </summary>
        public async Task<SerialItem> Get(int IxSerialItem)
        {
            SerialItem item = new SerialItem();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.GetAsync(string.Format("{0}/Api/Inventory/Serial/{1}", App.VNEXTDATASERVICEPATH, IxSerialItem)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(json))
                        {
                            item = JsonConvert.DeserializeObject<SerialItem>(json);
                        }
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return item;
        }

        /// <summary>
        /// Builds the same Serial/{id} route shape as Get, with the serial number in the id
        /// position; a long such as 900000000001 formats as .../Serial/900000000001.
        /// </summary>
        public async Task<SerialItem> GetItem(long SerialNumber)
        {
            SerialItem item = new SerialItem();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.GetAsync(string.Format("{0}/Api/Inventory/Serial/{1}", App.VNEXTDATASERVICEPATH, SerialNumber)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(json))
                        {
                            item = JsonConvert.DeserializeObject<SerialItem>(json);
                        }
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return item;
        }
        /// <summary>
        /// Adds the location bin as a second path segment: serial 900000000001 in bin 5 requests
        /// .../Serial/900000000001/5.
        /// </summary>
        public async Task<SerialItem> GetItem(long SerialNumber, int IxLocationBin)
        {
            SerialItem item = new SerialItem();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.GetAsync(string.Format("{0}/Api/Inventory/Serial/{1}/{2}", App.VNEXTDATASERVICEPATH, SerialNumber, IxLocationBin)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(json))
                        {
                            item = JsonConvert.DeserializeObject<SerialItem>(json);
                        }
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return item;
        }

        /// <summary>
        /// Serializes the whole item and sends it with PUT; the argument is not changed, so the
        /// caller has to use the returned object to see what the service stored.
        /// </summary>
        public async Task<SerialItem> Insert(SerialItem item)
        {
            SerialItem result = new SerialItem();
            try
            {
                string json = JsonConvert.SerializeObject(item);
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.PutAsync(string.Format("{0}/Api/Inventory/Serial", App.VNEXTDATASERVICEPATH), new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string data = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(data))
                        {
                            result = JsonConvert.DeserializeObject<SerialItem>(data);
                        }
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return result;
        }
        /// <summary>
        /// Posts to the PostBy sub-route rather than the collection root and, like Insert, returns
        /// the service's item or a fresh default.
        /// </summary>
        public async Task<SerialItem> Update(SerialItem item)
        {
            SerialItem result = new SerialItem();
            try
            {
                string json = JsonConvert.SerializeObject(item);
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.PostAsync(string.Format("{0}/Api/Inventory/Serial/PostBy", App.VNEXTDATASERVICEPATH), new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string data = await response.Content.ReadAsStringAsync();
                        // An empty reply leaves result as the new SerialItem, so a successful
                        // status alone does not guarantee a filled-in item.
                        if (!string.IsNullOrEmpty(data))
                        {
                            result = JsonConvert.DeserializeObject<SerialItem>(data);
                        }
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return result;
        }
    }
}
