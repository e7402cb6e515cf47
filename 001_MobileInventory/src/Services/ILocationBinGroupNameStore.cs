using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;
using MobileInventory.Models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface ILocationBinGroupNameStore
    {
        /// <summary>
        /// Reads return ExtLocationBinGroupName, while writes take LocationBinGroupName. Update and
        /// Delete return only a flag.
        /// </summary>
        Task<List<ExtLocationBinGroupName>> GetByIxBinGroupName(int IxBinGroupName);
        Task<LocationBinGroupName> Insert(LocationBinGroupName item);
        Task<bool> Update(LocationBinGroupName item);
        Task<bool> Delete(int IxLocationBinGroupName);
    }
}
