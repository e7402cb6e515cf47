using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface IItemCategoryStore
    {
        /// <summary>
        /// Links items to categories. Delete takes an id and returns an int, not a bool.
        /// </summary>
        Task<ItemCategory> Insert(ItemCategory item);
        Task<List<ItemCategory>> GetBy(int IxItem);
        Task<int> Delete(int id);
    }
}
