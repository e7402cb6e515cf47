/*
 * Saves and reads credentials per provider; every write clears that provider's accounts first, and
 * reads return copies.
 */
using MobileInventory.ViewModels;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Auth;

namespace MobileInventory.Services
{
    /// <summary>
    /// Keeps one account per provider name in Xamarin.Auth's account store; the account's
    /// properties are the provider's key/value pairs.
    /// </summary>
    public class KeychainStoreN : IKeychainStore
    {
        private string Logger = "MobileInventory.KeychainStore";
        private readonly AccountStore Store = AccountStore.Create();

        /// <summary>
        /// Always returns 1. Data is copied into a new dictionary, so the Account is not built
        /// around the caller's dictionary.
        /// </summary>
        public int SaveCredentials(string UserName, string ProviderName, IDictionary<string, string> Data)
        {
            ClearCredentials(ProviderName);
            Store.Save(new Account(UserName, new Dictionary<string, string>(Data)), ProviderName);
            return 1;
        }

        /// <summary>
        /// Overwrites key if present and adds it otherwise, then re-saves all pairs under the
        /// UserName given here.
        /// </summary>
        public int AddOrUpdateCredential(string UserName, string ProviderName, string key, string value)
        {
            IDictionary<string, string> data = GetCredentials(ProviderName);
            data[key] = value;
            return SaveCredentials(UserName, ProviderName, data);
        }

        public int ClearCredentials(string ProviderName)
        {
            // The accounts are materialized before deleting. The count returned is the number
            // removed, 0 for an unknown provider.
            List<Account> accounts = Store.FindAccountsForService(ProviderName).ToList();
            foreach (Account account in accounts)
            {
                Store.Delete(account, ProviderName);
            }
            return accounts.Count;
        }

        public IDictionary<string, string> GetCredentials(string ProviderName)
        {
            // Only the first matching account is read. An unknown provider yields an empty
            // dictionary rather than null.
            Account account = Store.FindAccountsForService(ProviderName).FirstOrDefault();
            return account == null ? new Dictionary<string, string>() : new Dictionary<string, string>(account.Properties);
        }
    }
}
