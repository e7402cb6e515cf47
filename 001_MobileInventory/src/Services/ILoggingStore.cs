using System.Threading.Tasks;

namespace MobileInventory.Services
{
    // **** NOTE THAT THIS INTERFACE METHOD SIGNATURE MUST MATCH THE IMPLEMENTATION *******

    public interface ILoggingStore
    {
        /// <summary>
        /// Each write has an awaitable and a blocking form taking the same arguments. Level is a
        /// free string.
        /// </summary>
        Task WriteErrorAsync(string Level, string Logger, string Message, string StackTrace);
        void WriteError(string Level, string Logger, string Message, string StackTrace);
        Task WriteTraceAsync(string Level, string Logger, string Message);
        void WriteTrace(string Level, string Logger, string Message);
    }
}
