using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface ILocationStore
    {
        /// <summary>
        /// Returns every location, unfiltered.
        /// </summary>
        Task<List<Location>> Get();
    }
}
