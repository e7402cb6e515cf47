using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface IShippingDocStore
    {
        /// <summary>
        /// Filters documents by an int ship status. Update returns only a flag.
        /// </summary>
        Task<List<ShippingDoc>> GetBy(int ShipStatus);
        Task<bool> Update(ShippingDoc item);
    }
}
