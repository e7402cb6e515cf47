// Stands in for Xamarin.Auth's Account: a user name and the properties the sign-in returned.
using System.Collections.Generic;

namespace Xamarin.Auth
{
    public class Account
    {
        public Account() : this("", new Dictionary<string, string>()) { }

        public Account(string username, IDictionary<string, string> properties)
        {
            Username = username;
            Properties = properties == null ? new Dictionary<string, string>() : new Dictionary<string, string>(properties);
        }

        public string Username { get; set; }

        public Dictionary<string, string> Properties { get; set; }
    }
}
