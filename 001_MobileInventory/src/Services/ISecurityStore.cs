using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface ISecurityStore
    {
        Task<List<RoleRuleSclaim>> GetUserClaims(string application);
        /// <summary>
        /// BarcodeScanner saves printer choices here, passing App.IxWarehouse as IxApplication.
        /// </summary>
        Task<Profile> SavePreference(int IxUser, int IxApplication, string key, string value);
    }
}
