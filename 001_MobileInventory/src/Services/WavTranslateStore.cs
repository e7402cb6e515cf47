using MobileInventory.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace MobileInventory.Services
{
    public class WavTranslateStore : BaseViewModel, IWavTranslateStore
    {
        private string Logger = "MobileInventory.Services.WavTranslateStore";

        /// <summary>
        /// NbrIn is put into the URL path unencoded, so it must hold only characters valid in a
        /// path segment. Returns the server's string list, or an empty list on failure or an empty
        /// body.
        /// </summary>
        public async Task<List<string>> PlayNumber(string NbrIn)
        {
            List<string> list = new List<string>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync(App.VNEXTDATASERVICEPATH + "/Api/Common/WavTranslate/PlayNumber/" + NbrIn))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var json = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(json))
                        {
                            list = JsonConvert.DeserializeObject<List<string>>(json);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(),  ex.Message);
            }

            return list;
        }
    }
}
