/*
 * Fetches, creates and updates inventory items against a remote data service over HTTP, with JSON
 * request and response bodies. Each network method follows one pattern. It sets a JWT
 * authorization header on the shared Client from App.AuthHeader, sends one request to a path under
 * App.VNEXTDATASERVICEPATH, and deserializes the body only on a success status. Every method
 * starts from an empty default result, so a failed status or a caught exception returns that
 * default instead of throwing. Caught exceptions go to ActivityLogger with the class name held in
 * Logger and the calling method's name.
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
    public class ItemStore : BaseViewModel, IItemStore
    {
        /// <summary>
        /// A plain string passed as the source name in every error log entry, not a logging object.
        /// </summary>
        private string Logger = "MobileInventory.Services.ItemStore";

        /// <summary>
        /// Looks up one item by its item number, which goes into the request path as given. A
        /// string argument selects this overload, while a numeric argument selects the
        /// serial-number lookup further down.
        /// </summary>
        public async Task<Item> GetItem(string ItemNumber)
        {
            var item = new Item();
            try
            {
                // The header is replaced on the shared Client before every request, so each call
                // uses whatever App.AuthHeader holds at that moment. The same step repeats in each
                // network method below.
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/Item/{ItemNumber}"))
                {
                    // A non-success status writes no log entry and returns the empty Item created
                    // above.
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            item = JsonConvert.DeserializeObject<Item>(responseJson);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the request, the body read or deserialization are logged with
                // their message only and then swallowed. The caller receives the default Item
                // instead of an exception.
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return item;
        }

        /// <summary>
        /// Looks up an item by its numeric key; for IxItem 42 the path ends in Item/GetBy/42.
        /// </summary>
        public async Task<Item> GetItemBy(int IxItem)
        {
            var item = new Item();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/Item/GetBy/{IxItem}"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            item = JsonConvert.DeserializeObject<Item>(responseJson);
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
        /// Builds a fixed list of two statuses locally and sends no request. The try block and
        /// error logging only come into play if building the list throws.
        /// </summary>
        public async Task<List<ItemStatus>> GetItemStatus()
        {
            var items = new List<ItemStatus>();

            try
            {

                // Callers receive exactly these two entries, with keys 1 and 2, in this order.
                items.Add( new ItemStatus { IxItemStatus = 1, Name = "Needs Review" });
                items.Add(new ItemStatus { IxItemStatus = 2, Name = "No Review" });


            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return items;
        }

        /// <summary>
        /// Looks up an item by serial number; for 1001 the path ends in Item/GetBySerial/1001.
        /// </summary>
        public async Task<Item> GetItem(long SerialNumber)
        {
            Item item = new Item();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/Item/GetBySerial/{SerialNumber}"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            item = JsonConvert.DeserializeObject<Item>(responseJson);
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
        /// Requests one page of items, returned wrapped in PagingItem.
        /// </summary>
        public async Task<PagingItem> GetBy(int page, int pageSize, bool additionalInfoRequired)
        {
            var result = new PagingItem();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                // The bool is interpolated with its default text, so page 2, pageSize 20 and true
                // produce GetBy/2/20/True.
                using (var r = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/Item/GetBy/{page}/{pageSize}/{additionalInfoRequired}"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        // Unlike the single-item lookups, the body is deserialized here without
                        // first checking it for emptiness.
                        result = JsonConvert.DeserializeObject<PagingItem>(responseJson);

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
        /// Returns every item in one location bin as a list. An unsuccessful status leaves the
        /// empty list created above.
        /// </summary>
        public async Task<List<Item>> GetByLocationBin(int IxLocationBin)
        {
            var result = new List<Item>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/Item/GetByLocationBin/{IxLocationBin}"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        result = JsonConvert.DeserializeObject<List<Item>>(responseJson);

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
        /// Creates an item by sending it with HTTP PUT and returns the Item deserialized from the
        /// response. An empty Item is returned on a failed status, an empty body or a caught
        /// exception.
        /// </summary>
        public async Task<Item> Insert(Item item)
        {
            var result = new Item();
            try
            {
                // Both keys are overwritten on the caller's own object before serializing. Any
                // values the caller set are replaced, and the caller's instance still holds 1 for
                // each after the call.
                item.IxManufacturer = 1;
                item.IxPackingSpecs = 1;

                var jsonInString = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                // The body is sent as UTF-8 JSON to the base Item route. Update uses the same
                // route but sends with POST instead of PUT.
                using (var r = await Client.PutAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/Item", new StringContent(jsonInString, Encoding.UTF8, "application/json")))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<Item>(responseJson);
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
        /// Sends the item unchanged as JSON with HTTP POST and returns the deserialized response.
        /// An empty Item is returned on a failed status, an empty body or a caught exception.
        /// </summary>
        public async Task<Item> Update(Item item)
        {
            Item result = new Item();
            try
            {
                var jsonInString = JsonConvert.SerializeObject(item);
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                // No fields are overwritten before this request, unlike Insert, so the caller's
                // values are sent as they are.
                using (var r = await Client.PostAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/Item", new StringContent(jsonInString, Encoding.UTF8, "application/json")))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<Item>(responseJson);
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
