using MobileInventory.ViewModels;
using Xamarin.Auth;

namespace MobileInventory.Services
{
    /// <summary>
    /// Holds only a logger name and no members.
    /// </summary>
    public class KeychainStoreN
    {
        private string Logger = "MobileInventory.KeychainStore";
    }
}
