using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface IShipStatusStore
    {
        /// <summary>
        /// Returns every ship status entry, unfiltered.
        /// </summary>
        Task<List<ShipStatu>> Get();
    }
}
