// Stands in for Xamarin.Auth's AccountStore: accounts per service, kept in one JSON file under the user's
// local data folder instead of the device's keychain.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace Xamarin.Auth
{
    public class AccountStore
    {
        static readonly object FileLock = new object();

        static string FilePath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Xamarin.Auth", "accounts.json");

        public static AccountStore Create() => new AccountStore();

        public IEnumerable<Account> FindAccountsForService(string serviceId)
        {
            lock (FileLock)
            {
                return Read().TryGetValue(serviceId, out List<Account> accounts) ? accounts : new List<Account>();
            }
        }

        /// <summary>An account of the same user name for the service is replaced.</summary>
        public void Save(Account account, string serviceId)
        {
            lock (FileLock)
            {
                var all = Read();
                if (!all.TryGetValue(serviceId, out List<Account> accounts))
                {
                    all[serviceId] = accounts = new List<Account>();
                }
                accounts.RemoveAll(a => a.Username == account.Username);
                accounts.Add(account);
                Write(all);
            }
        }

        public void Delete(Account account, string serviceId)
        {
            lock (FileLock)
            {
                var all = Read();
                if (all.TryGetValue(serviceId, out List<Account> accounts) && accounts.RemoveAll(a => a.Username == account.Username) > 0)
                {
                    if (!accounts.Any()) all.Remove(serviceId);
                    Write(all);
                }
            }
        }

        static Dictionary<string, List<Account>> Read()
        {
            if (!File.Exists(FilePath)) return new Dictionary<string, List<Account>>();
            return JsonConvert.DeserializeObject<Dictionary<string, List<Account>>>(File.ReadAllText(FilePath))
                   ?? new Dictionary<string, List<Account>>();
        }

        static void Write(Dictionary<string, List<Account>> all)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(all, Formatting.Indented));
        }
    }
}
