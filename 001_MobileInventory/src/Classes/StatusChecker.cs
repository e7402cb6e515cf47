using System;
using System.Threading.Tasks;
using MobileInventory.ViewModels;
using MobileInventory.Services;
using MobileInventory.Model;
using Xamarin.Forms;

namespace MobileInventory.Classes
{
    public class StatusChecker : BaseViewModel
    {
        int invokeCount;
        int maxCount;
        public static bool changedetected = false;

        public static event EventHandler UserStatusUpdated;

        /// <summary>
        /// Registers this app as active for the signed-in user and copies the pending task counts
        /// into App. UserStatusUpdated fires once if any count changed. Nothing is sent with no
        /// user.
        /// </summary>
        public static async Task SyncCurrentStatus()
        {
            string RegisterString = "Application = 'PdInventory', Status = 1, UserID = '" + App.User?.IxUser.ToString() + "', LastUsed = GETDATE(), Version =";

            Console.WriteLine("SyncCurrentStatus");

            if (App.User != null) {
                // This call sits outside the try, so its exceptions reach the caller instead of
                // marking the app disconnected.
                SyncModel syncModel = await DependencyService.Get<ISyncStore>().WriteRegistration(RegisterString, App.IxWarehouse);
                try
                {
                    if (syncModel != null)
                    {
                        App.CurrentlyDisconnected = false;
                        if (App.CycleCountCount != syncModel.CycleCountCount)
                        {
                            App.CycleCountCount = syncModel.CycleCountCount;
                            changedetected = true;
                        }
                        if (App.WhseTransferCount != syncModel.WhseTransferCount)
                        {
                            App.WhseTransferCount = syncModel.WhseTransferCount;
                            changedetected = true;
                        }
                        if (App.ShippingCount != syncModel.ShippingCount)
                        {
                            App.ShippingCount = syncModel.ShippingCount;
                            changedetected = true;
                        }
                        if (App.PutawayCount != syncModel.PutawayCount)
                        {
                            App.PutawayCount = syncModel.PutawayCount;
                            changedetected = true;
                        }
                    }
                    else
                    {
                        App.CurrentlyDisconnected = true;
                    }
                }
                catch (Exception ex)
                {
                    App.CurrentlyDisconnected = true;
                }
                // The flag is static and is reset before raising, so one event covers every
                // changed count. Sender and args are null.
                if (changedetected == true)
                {
                    changedetected = false;
                    UserStatusUpdated?.Invoke(null, null);
                }
            }
        }

        public StatusChecker()
        {
        }
    }
}
