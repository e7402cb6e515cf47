/*
 * Fetches, creates and updates the prices of an item through the data service. GetByIxItem reads
 * all prices for one item id. Insert sends a new price with PUT and Update sends a changed one
 * with POST on the same route; both return the price the service sends back. Every method replaces
 * its default result only on a success status with a non-empty body. Exceptions are logged under
 * this class's name instead of being rethrown.
 */
using zendelor.entity.core.models;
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
    public class ItemPriceStore : BaseViewModel, IItemPriceStore
    {
        private string Logger = "MobileInventory.Services.ItemPriceStore";



        /// <summary>
        /// Returns an empty list for a failed status, an empty body or a caught exception.
        /// </summary>
        public async Task<List<ItemPrice>> GetByIxItem(int IxItem)
        {
            List<ItemPrice> item = new List<ItemPrice>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                // The item id is placed in the path, e.g. 42 gives a request ending in
                // GetByIxItem/42.
                using (var response = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemPrice/GetByIxItem/{IxItem}"))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            item = JsonConvert.DeserializeObject<List<ItemPrice>>(jsonData);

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
        /// Creates a price with PUT. The service's reply is returned, or a new ItemPrice with
        /// default fields on failure.
        /// </summary>
        public async Task<ItemPrice> Insert(ItemPrice item)
        {
            ItemPrice result = new ItemPrice();
            try
            {
                string content = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.PutAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemPrice", new StringContent(content, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            result = JsonConvert.DeserializeObject<ItemPrice>(jsonData);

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
        /// Unlike BinGroupNameStore.Update, which returns a bool, this returns the ItemPrice the
        /// service sends back.
        /// </summary>
        public async Task<ItemPrice> Update(ItemPrice item)
        {
            // A new ItemPrice with default fields is what a caller receives after any failure.
            ItemPrice result = new ItemPrice();
            try
            {
                string content = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.PostAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemPrice", new StringContent(content, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            result = JsonConvert.DeserializeObject<ItemPrice>(jsonData);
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
