using MobileInventory.ViewModels;
using System;
using System.Threading.Tasks;

namespace MobileInventory.Services
{
    public class TokenStore : BaseViewModel, ITokenStore
    {
        private string Logger = "MobileInventory.Android.Classes.TokenStore";

        /// <summary>
        /// Any success status means valid, and the body is ignored. No JWT header is set here, and
        /// the relative URL resolves against Client.BaseAddress.
        /// </summary>
        public async Task<bool> ValidateToken(string token)
        {
            bool IsValid = false; // assume not valid
            try
            {

                using (var r = await Client.GetAsync("zendelor.security.core/Api/Token/?token=" + token))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        IsValid = true;
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(),  ex.Message);
            }

            return IsValid;
        }

    }
}
