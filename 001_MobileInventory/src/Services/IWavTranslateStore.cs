/*
 * Declares one async call that takes a number as a string and returns a list of strings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MobileInventory.Services
{
    public interface IWavTranslateStore
    {
        Task<List<string>> PlayNumber(string NbrIn);
    }
}
