using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface IItemUPCStore
    {
        /// <summary>
        /// BarcodeScanner treats a result with IxItemUpc 0 or less as not found.
        /// </summary>
        Task<ItemUpc> GetByUPC(string UPCNumber);
        Task<ItemUpc> Insert(ItemUpc item);
        Task<ItemUpc> Update(ItemUpc item);
    }
}
