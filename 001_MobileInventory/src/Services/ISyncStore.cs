/*
 * Declares one async call that sends an update string for a warehouse and yields a SyncModel.
 */
using System.Threading.Tasks;
using MobileInventory.Model;

namespace MobileInventory.Services
{
    public interface ISyncStore
    {
        Task<SyncModel> WriteRegistration(string UpdateString, int IxWarehouse);
    }
}
