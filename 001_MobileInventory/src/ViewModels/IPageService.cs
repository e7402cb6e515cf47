/*
 * Combines Xamarin.Forms navigation with alerts, current-page queries and error or trace logging
 * in one interface.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MobileInventory.ViewModels
{
    /// <summary>
    /// Declaring PushAsync, PopAsync and the modal variants again here hides the same-signature
    /// INavigation members for callers typed as IPageService.
    /// </summary>
    public interface IPageService : INavigation
    {
        System.Type ActiveView { get; }

        Task PushAsync(Page page);

        Task PushModalAsync(Page page);

        Task PopAsync();

        Task PopModalAsync();

        Task PopAsync(int Pages);

        Task PopToPageType(Page destination);

        /// <summary>
        /// With a cancel label the alert yields the user's choice as a bool; the ok-only overload
        /// yields no result.
        /// </summary>
        Task<bool> DisplayAlert(string title, string message, string ok, string cancel);

        Task DisplayAlert(string title, string message, string ok);

        string GetCurrentPageName();

        Task WriteErrorAsync(string Level, string Logger, string Message, string StackTrace);

        Task WriteTraceAsync(string Level, string Logger, string Message);

        void WriteError(string Level, string Logger, string Message, string StackTrace);

    }
}
