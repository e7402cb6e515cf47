using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface IAdjustmentReasonStore
    {
        /// <summary>
        /// Returns every adjustment reason, with no filter or paging.
        /// </summary>
        Task<List<AdjustmentReason>> Get();
    }
}
