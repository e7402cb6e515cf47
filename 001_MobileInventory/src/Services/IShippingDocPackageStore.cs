using zendelor.entity.core.models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface IShippingDocPackageStore
    {
        /// <summary>
        /// Packages for one shipping document. Insert returns the package, while Update and Delete
        /// return only a flag.
        /// </summary>
        Task<List<ShippingDocPackage>> GetBy(int IxShippingDoc);
        Task<bool> Update(ShippingDocPackage value);
        Task<ShippingDocPackage> Insert(ShippingDocPackage value);
        Task<bool> Delete(int IxShippingDocPackage);

    }
}
