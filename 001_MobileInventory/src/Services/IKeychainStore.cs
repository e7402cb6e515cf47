using System.Collections.Generic;

namespace MobileInventory.Services
{
    public interface IKeychainStore
    {
        /// <summary>
        /// Synchronous, unlike the other stores. Every call is keyed by provider name, and writes
        /// return an int.
        /// </summary>
        int SaveCredentials(string UserName, string ProviderName, IDictionary<string, string> Data);
        int AddOrUpdateCredential(string UserName, string ProviderName, string key, string value);
        int ClearCredentials(string ProviderName);
        IDictionary<string, string> GetCredentials(string ProviderName);
    }
}
