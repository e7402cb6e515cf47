using MobileInventory.Models;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface IItemImageStore
    {
        /// <summary>
        /// Reads return ItemImage, but Insert takes and returns ExtItemImage.
        /// </summary>
        Task<List<ItemImage>> GetBy(int IxItem);
        Task<ExtItemImage> Insert(ExtItemImage img);
    }
}
