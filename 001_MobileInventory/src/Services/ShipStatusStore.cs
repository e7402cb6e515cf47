using zendelor.entity.core.models;
using MobileInventory.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace MobileInventory.Services
{
    public class ShipStatusStore : BaseViewModel, IShipStatusStore
    {
        private string Logger = "MobileInventory.Services.ShipStatusStore";

        /// <summary>
        /// Fetches all ship statuses. Non-success codes and exceptions return the empty list. There
        /// is no empty-body check, so an empty or null body yields null instead.
        /// </summary>
        public async Task<List<ShipStatu>> Get()
        {
            List<ShipStatu> items = new List<ShipStatu>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync(App.VNEXTDATASERVICEPATH + "/Api/Common/ShipStatus"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        items = JsonConvert.DeserializeObject<List<ShipStatu>>(await r.Content.ReadAsStringAsync());
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(),  ex.Message);
            }
            return items;
        }
    }
}
