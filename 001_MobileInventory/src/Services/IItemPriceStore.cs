using MobileInventory.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface IItemPriceStore
    {
        /// <summary>
        /// GetByIxItem returns a list, so one item may hold several price rows.
        /// </summary>
        Task<ItemPrice> Insert(ItemPrice item);
        Task<List<ItemPrice>> GetByIxItem(int IxItem);
        Task<ItemPrice> Update(ItemPrice item);
    }
}
