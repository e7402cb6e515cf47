using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface IBinGroupNameStore
    {
        /// <summary>
        /// Groups for one location. Insert returns a BinGroupName, while Update and Delete return
        /// only a flag.
        /// </summary>
        Task<List<BinGroupName>> GetBy(int IxLocation);
        Task<BinGroupName> Insert(BinGroupName item);
        Task<bool> Update(BinGroupName item);
        Task<bool> Delete(int IxBinGroupName);
    }
}
