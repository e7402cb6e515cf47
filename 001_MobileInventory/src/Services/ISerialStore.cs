using MobileInventory.Models;
using System.Net.Http;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface ISerialStore
    {
        Task<SerialItem> Get(int IxSerialItem);
        /// <summary>
        /// BarcodeScanner treats a returned SerialItem with IxSerialItem 0 or less as not found.
        /// </summary>
        Task<SerialItem> GetItem(long SerialNumber);
        Task<SerialItem> GetItem(long SerialNumber, int IxLocationBin);
        Task<SerialItem> Insert(SerialItem item);
        Task<SerialItem> Update(SerialItem item);
    }
}
