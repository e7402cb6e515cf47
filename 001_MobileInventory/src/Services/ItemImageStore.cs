/*
 * Lists the images of an item and uploads a new one through the data service, both with a JWT
 * authorization header. GetBy returns an empty list when the status is not a success or an
 * exception is caught. Insert returns whatever object it ends with, which is the caller's own img
 * when no non-empty reply arrives.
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
    public class ItemImageStore : BaseViewModel, IItemImageStore
    {
        private string Logger = "MobileInventory.Services.ItemImageStore";



           /// <summary>
           /// Lists the images of one item id.
           /// </summary>
           public async Task<List<ItemImage>> GetBy(int IxItem)
        {
               List<ItemImage> result = new List<ItemImage>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemImage/GetBy/{IxItem}"))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        // If the body cannot be deserialized, the exception is logged below and
                        // the empty list is returned.
                        result = JsonConvert.DeserializeObject<List<ItemImage>>(jsonData);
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
         /// The img argument doubles as the fallback result. The same instance goes back when the
         /// reply is empty or an exception is caught.
         /// </summary>
         public async Task<ExtItemImage> Insert(ExtItemImage img)
        {
            try
            {
                string content = JsonConvert.SerializeObject(img);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var response = await Client.PutAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/ItemImage", new StringContent(content, Encoding.UTF8, "application/json")))
                {
                    // The status code is not checked here. Any non-empty body is deserialized into
                    // img, and an empty body leaves the caller's img as the result.
                    var jsonData = await response.Content.ReadAsStringAsync();
                    if (!string.IsNullOrEmpty(jsonData))
                    {
                        img = JsonConvert.DeserializeObject<ExtItemImage>(jsonData);

                    }
                }
            }
            catch (Exception ex)
            {

                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }

            return img;
        }





    }
}
