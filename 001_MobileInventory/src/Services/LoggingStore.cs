/*
 * Sends error reports as JSON to the data service's /Api/Logging/Error route through an
 * authenticated PUT. Only WriteErrorAsync has a body. It stamps the report with the time,
 * serializes it and sends it.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Auth;

using System.Net.Http;
using System.Net;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using MobileInventory.ViewModels;
using zendelor.entity.core.models;
using System.Text;


namespace MobileInventory.Services
{
    public class LoggingStore : BaseViewModel, ILoggingStore
    {
        public void WriteError(string Level, string Logger, string Message, string StackTrace)
        {

        }
        public async Task WriteErrorAsync(string Level, string Logger, string Message, string StackTrace)
        {
            // If sending fails, the catch reports through the synchronous WriteError rather than
            // another awaited remote write; Logger there resolves to the method parameter, so the
            // fallback keeps the caller's logger name.
            try
            {
                // DateTime.Now records the device's local time, not UTC.
                Error error = new Error() { TimeStamp = DateTime.Now, Level=Level, Logger=Logger, Message= Message, StackTrace= StackTrace };
                string json = JsonConvert.SerializeObject(error);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.PutAsync(string.Format("{0}/Api/Logging/Error", App.VNEXTDATASERVICEPATH), new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string data = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(data))
                        {
                            bool result = JsonConvert.DeserializeObject<bool>(data);
                        }
                    }
                }
            }
            catch (Exception e) { ActivityLogger.WriteError("High", Logger, GetActualAsyncMethodName(), e.Message); }
        }
        public void WriteTrace(string Level, string Logger, string Message)
        {

        }
        public async Task WriteTraceAsync(string Level, string Logger, string Message)
        {

        }

    }
}
