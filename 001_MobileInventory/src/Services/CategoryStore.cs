/*
 * Loads every category from the data service with one authorized GET. A failed status or a caught
 * exception returns an empty list, and exceptions are logged under this class's name.
 */
using zendelor.entity.core.models;
using MobileInventory.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace MobileInventory.Services
{
    public class CategoryStore : BaseViewModel, ICategoryStore
    {
        private readonly string Logger = "MobileInventory.Services.CategoryStore";

        public async Task<List<Category>> Get()
        {
            List<Category> items = new List<Category>();

            try
            {

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/Category/Get"))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        // The body goes straight to the deserializer. If it throws, the catch
                        // below logs the error and the empty list is returned.
                        items = JsonConvert.DeserializeObject<List<Category>>(await response.Content.ReadAsStringAsync());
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



    }
}
