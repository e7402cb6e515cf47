using MobileInventory.Models;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface IItemStore
    {
        Task<List<ItemStatus>> GetItemStatus();
        /// <summary>
        /// The argument type picks the overload: a string is an item number and a long is a serial
        /// number, even for a numeric string.
        /// </summary>
        Task<Item> GetItem(string ItemNumber);
        Task<Item> GetItem(long SerialNumber);
        Task<List<Item>> GetByLocationBin(int IxLocationBin);
        Task<Item> GetItemBy(int IxItem);
        Task<PagingItem> GetBy(int page, int pageSize, bool additionalInfoRequired);
        Task<Item> Insert(Item item);
        Task<Item> Update(Item item);
    }
}
