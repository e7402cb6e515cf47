using MobileInventory.Models;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface IOrderLineStore
    {
        /// <summary>
        /// Lines for one shipping document come back as ExtOrderLine. A single Get returns plain
        /// OrderLine.
        /// </summary>
        Task<List<ExtOrderLine>> GetBy(int IxShippingDoc);
        Task<OrderLine> Get(int IxOrderLine);
        Task<bool> Update(OrderLine item);
    }
}
