using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;
using MobileInventory.Models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface ILocationBinStore
    {
        Task<LocationBin> Get(int IxLocationBin);
        Task<List<ExtLocationBin>> GetLocationBins(int IxWarehouse);
        /// <summary>
        /// BarcodeScanner passes App.IxWarehouse as IxLocation and treats an IxLocationBin of 0 or
        /// less as not found.
        /// </summary>
        Task<LocationBin> GetLocationBinBy(string Asile, string Shelf, string Bin, int IxLocation);
        Task<List<LocationBin>> GetBy(int IxWarehouse);
    }
}
