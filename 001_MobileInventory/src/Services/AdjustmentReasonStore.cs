/*
 * Fetches the list of adjustment reasons from the data service with one GET that carries a JWT
 * authorization header. A failed status, an empty body or a caught exception leaves the empty list
 * it started with. Exceptions inside the request are written to the activity log with this class's
 * name and the method name rather than passed to the caller.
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
    public class AdjustmentReasonStore : BaseViewModel, IAdjustmentReasonStore
    {
        private string Logger = "MobileInventory.Services.AdjustmentReasonStore";

        public async Task<List<AdjustmentReason>> Get()
        {


            List<AdjustmentReason> items = new List<AdjustmentReason>();

            try
            {

                // Setting Client's default header means every later request through Client also
                // carries this token, until another call replaces it.
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Common/AdjustmentReason/"))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            items = JsonConvert.DeserializeObject<List<AdjustmentReason>>(jsonData);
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

            // The result is never a partly filled list. It is either the deserialized reply or the
            // empty list built at the start.
            return items;



        }




    }
}
