/*
 * Declares an asynchronous lookup of TransferModel entries by location bin key.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MobileInventory.Models;

namespace MobileInventory.Services
{
    public interface ITransferModelStore
    {
        Task<List<TransferModel>> GetBy(int IxLocationBin);
    }
}
