/*
 * Declares asynchronous storage operations for ShippingLine records: fetch one by key, list those
 * under an order line, insert, update and delete.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    public interface IShippingLineStore
    {
        Task<ShippingLine> Get(int IxShippingLine);
        Task<List<ShippingLine>> GetBy(int IxOrderLine);
        Task<ShippingLine> Insert(ShippingLine item);
        /// <summary>
        /// Update and Delete report their outcome as a bool rather than returning the record.
        /// </summary>
        Task<bool> Update(ShippingLine item);
        Task<bool> Delete(int IxShippingLine);
    }
}
