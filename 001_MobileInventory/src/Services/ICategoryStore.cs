using System.Collections.Generic;
using System.Threading.Tasks;
using zendelor.entity.core.models;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface ICategoryStore
    {
        /// <summary>
        /// Returns every category, unfiltered.
        /// </summary>
        Task<List<Category>> Get();
    }
}
