using MobileInventory.Models;
using MobileInventory.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace MobileInventory.Services
{
    public class TransferModelStore : BaseViewModel, ITransferModelStore
    {
        private string Logger = "MobileInventory.Services.TransferModelStore";


        /// <summary>
        /// Transfer entries for one bin. Failures return the empty list, but an empty or null body
        /// deserializes to null, because the body goes straight to JsonConvert.
        /// </summary>
        public async Task<List<TransferModel>> GetBy(int IxLocationBin)
        {
            List<TransferModel> result = new List<TransferModel>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync(string.Format("{0}/Api/Inventory/TransferModel/GetBy/{1}", App.VNEXTDATASERVICEPATH, IxLocationBin)))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        result = JsonConvert.DeserializeObject<List<TransferModel>>(await r.Content.ReadAsStringAsync());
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
