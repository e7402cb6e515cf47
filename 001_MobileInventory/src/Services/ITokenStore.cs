/*
 * Declares an asynchronous check of a token string that answers with a bool.
 */
using System.Threading.Tasks;

namespace MobileInventory.Services
{
    public interface ITokenStore
    {
        Task<bool> ValidateToken(string token);
    }
}
