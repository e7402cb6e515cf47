using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface IItemAdjustmentStore
    {
        /// <summary>
        /// Update and Insert return the adjustment. Delete takes the whole object rather than an
        /// id.
        /// </summary>
        Task<ItemAdjustment> Update(ItemAdjustment item);
        Task<ItemAdjustment> Insert(ItemAdjustment item);
        Task<bool> Delete(ItemAdjustment item);
    }
}
