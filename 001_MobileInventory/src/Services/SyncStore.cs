using MobileInventory.Model;
using MobileInventory.ViewModels;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MobileInventory.Services
{
    public class SyncStore : BaseViewModel, ISyncStore
    {
        private string Logger = "MobileInventory.Services.SyncStore";

        /// <summary>
        /// Fetches sync counts for a warehouse and also tracks connectivity.
        /// App.CurrentlyDisconnected and the StateChange message record whether this call last
        /// reached the server. Returns null unless the call succeeds.
        /// </summary>
        public async Task<SyncModel> WriteRegistration(string UpdateString, int IxWarehouse)
        {
            SyncModel sync = null;
            try
            {

                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);

                // Uses the security service path, not the data service path.
                using (var r = await Client.GetAsync(string.Format("{0}/Api/Sync/{1}/{2}",App.VNEXTSECURITYSERVICEPATH, UpdateString, IxWarehouse)))
                {
                    // return json
                    if (r.IsSuccessStatusCode)
                    {
                        sync = JsonConvert.DeserializeObject<SyncModel>(await r.Content.ReadAsStringAsync());
                        // Announce a reconnect only on a change of state, so subscribers are not
                        // messaged on every successful call.
                        if(App.CurrentlyDisconnected.Equals(true))
                        {
                            App.CurrentlyDisconnected = false;
                            MessagingCenter.Send<SyncStore>(this, "StateChange");
                        }
                    }
                    else
                    {
                        // Unlike the catch below, this branch sends StateChange even when already
                        // disconnected.
                        App.CurrentlyDisconnected = true;
                        MessagingCenter.Send<SyncStore>(this, "StateChange");
                    }
                }
            }
            catch (Exception)
            {
                if(App.CurrentlyDisconnected.Equals(false))
                {
                    App.CurrentlyDisconnected = true;
                    MessagingCenter.Send<SyncStore>(this, "StateChange");
                }
            }
            return sync;
        }
    }
}
