using MobileInventory.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface ILocationBinItemStore
    {
        /// <summary>
        /// GetBy has four overloads: by bin, by bin and item, by page, and by a bool state. Two
        /// ints always mean bin and item; paging needs the third bool argument.
        /// </summary>
        Task<List<LocationBinItem>> GetBy(int IxLocationBin);
        Task<LocationBinItem> GetBy(int IxLocationBin, int IxItem);
        Task<LocationBinItem> Get(int IxLocationBinItem);
        Task<PagingLocationBinItem> GetBy(int page, int pageSize, bool additionalInfoRequired);
        Task<List<LocationBinItem>> GetBy(bool state);
        Task<List<LocationBinItem>> GetByIxItemIxLocation(int IxItem, int IxLocation);
        Task<LocationBinItem> Insert(LocationBinItem item);
        Task<LocationBinItem> Update(LocationBinItem item);
        Task<bool> Delete(int IxLocationBinItem);
    }
}
