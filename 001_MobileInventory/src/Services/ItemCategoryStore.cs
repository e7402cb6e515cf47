/*
 * Reads, adds and removes the category links of one item through the data service, each call
 * carrying a JWT authorization header. GetBy lists the links for an item id. Insert sends a new
 * link with PUT and returns the service's copy. Delete removes a link by id and returns the
 * integer the service answers with. Each method keeps its starting default unless the status is a
 * success and the body is non-empty, and logs caught exceptions under this class's name.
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
    public class ItemCategoryStore : BaseViewModel, IItemCategoryStore
    {
        private string Logger = "MobileInventory.Services.ItemCategoryStore";


        /// <summary>
        /// Returns an empty list when the status fails, the body is empty or an exception is
        /// caught.
        /// </summary>
        public async Task<List<ItemCategory>> GetBy(int IxItem)
        {
            List<ItemCategory> items = new List<ItemCategory>();

            try
            {

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemCategory/GetBy/{IxItem}"))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            items = JsonConvert.DeserializeObject<List<ItemCategory>>(jsonData);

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

            return items;



        }



        /// <summary>
        /// The result is the service's reply, or a new ItemCategory with default fields when the
        /// call fails.
        /// </summary>
        public async Task<ItemCategory> Insert(ItemCategory item)
        {
            ItemCategory result = new ItemCategory();
            
            try
            {
                string content = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.PutAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemCategory", new StringContent(content, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            result = JsonConvert.DeserializeObject<ItemCategory>(jsonData);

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
        /// The id goes into the path of a DELETE request.
        /// </summary>
        public async Task<int> Delete(int id)
        {
            // -1 marks a failed status, an empty body or a caught exception. Any integer the
            // service sends replaces it, so a -1 from the service reads the same as a failure.
            int result = -1;
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.DeleteAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemCategory/{id}"))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            // A body that cannot be read as an integer throws here. The exception
                            // is logged and -1 is returned.
                            result = JsonConvert.DeserializeObject<int>(jsonData);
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
