/*
 * Gives view models one object that shows alerts on the main page and moves between its pages,
 * without them touching Application.Current directly. Every implemented call reads
 * Application.Current.MainPage at the moment it runs, so it acts on whichever page is main at that
 * time. The multi-page back steps remove pages from the middle of the navigation stack first and
 * then make one PopAsync call, so the user sees a single transition. The error writers build a
 * record stamped with the signed-in user's name and pass its fields to an ILoggingStore fetched
 * from DependencyService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MobileInventory.Services;
using MobileInventory.Views;
using Xamarin.Forms;

namespace MobileInventory.ViewModels
{
    public class PageService : IPageService, INavigation
    {
        /// <summary>
        /// The type of the topmost page, which is the last entry of NavigationStack. The stack must
        /// not be empty, or the index works out to -1.
        /// </summary>
        public Type ActiveView => Application.Current.MainPage.Navigation.NavigationStack[Application.Current.MainPage.Navigation.NavigationStack.Count - 1].GetType();

        public IReadOnlyList<Page> ModalStack => throw new NotImplementedException();

        public IReadOnlyList<Page> NavigationStack => throw new NotImplementedException();

        /// <summary>
        /// Follows the Xamarin.Forms DisplayAlert contract: the result is true when the user taps
        /// the ok button and false when they tap cancel.
        /// </summary>
        public async Task<bool> DisplayAlert(string title, string message, string ok, string cancel)
        {
            return await Application.Current.MainPage.DisplayAlert(title, message, ok, cancel);
        }

        public async Task DisplayAlert(string title, string message, string ok)
        {
            await Application.Current.MainPage.DisplayAlert(title, message, ok);
        }

        public void InsertPageBefore(Page page, Page before)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// IPageService callers reach this overload. The INavigation.PopAsync below is implemented
        /// explicitly, so it is a separate member that can only be called through an INavigation
        /// reference.
        /// </summary>
        public async Task PopAsync()
        {
            await Application.Current.MainPage.Navigation.PopAsync();
        }

        Task<Page> INavigation.PopAsync()
        {
            throw new NotImplementedException();
        }

        public Task<Page> PopAsync(bool animated)
        {
            throw new NotImplementedException();
        }

        public async Task PopModalAsync()
        {
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }

        Task<Page> INavigation.PopModalAsync()
        {
            throw new NotImplementedException();
        }

        public Task<Page> PopModalAsync(bool animated)
        {
            throw new NotImplementedException();
        }

        public Task PopToRootAsync()
        {
            throw new NotImplementedException();
        }

        public Task PopToRootAsync(bool animated)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gives the short class name of the top page with no namespace, unlike PopToPageType,
        /// which compares FullName. Enumerable.Last throws InvalidOperationException when the stack
        /// is empty.
        /// </summary>
        public string GetCurrentPageName()
        {
            return Application.Current.MainPage.Navigation.NavigationStack.Last().GetType().Name;

        }

        public async Task PushAsync(Page page)
        {
            await Application.Current.MainPage.Navigation.PushAsync(page);
        }

        public Task PushAsync(Page page, bool animated)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This overload passes animated false, so the modal page opens without animation. Use the
        /// two-argument overload to choose.
        /// </summary>
        public async Task PushModalAsync(Page page)
        {
            await Application.Current.MainPage.Navigation.PushModalAsync(page, false);
        }

        public async Task PushModalAsync(Page page, bool animated)
        {
            await Application.Current.MainPage.Navigation.PushModalAsync(page, animated);
        }

        public void RemovePage(Page page)
        {
            throw new NotImplementedException();
        }

        #region Write Debug Log
        /// <summary>
        /// Each call resolves a new ILoggingStore instance. The Error object only gathers values:
        /// Level, Logger, the user-prefixed Message and StackTrace reach the store, but its
        /// TimeStamp does not.
        /// </summary>
        public async Task WriteErrorAsync(string Level, string Logger, string Message, string StackTrace)
        {
            var repository = DependencyService.Get<ILoggingStore>(DependencyFetchTarget.NewInstance);
            // Each record prefixes the message with "UserName:" and the current user's name, empty
            // when no user is signed in.
            var error = new zendelor.entity.core.models.Error()
            {
                TimeStamp = DateTime.Now,
                Level = Level,
                Logger = Logger,
                Message = $"UserName:{App.User?.UserName} {Message}",
                StackTrace = StackTrace
            };
            await repository.WriteErrorAsync(error.Level, error.Logger, error.Message, error.StackTrace);
        }
        public async Task WriteTraceAsync(string Level, string Logger, string Message)
        {
            var repository = DependencyService.Get<ILoggingStore>(DependencyFetchTarget.NewInstance);
            var error = new zendelor.entity.core.models.Trace()
            {
                TimeStamp = DateTime.Now,
                Level = Level,
                Logger = Logger,
                Message = $"UserName:{App.User?.UserName} {Message}",
                CreateDate = DateTime.Now,
            };
        }

        /// <summary>
        /// The blocking counterpart of WriteErrorAsync. It builds the same record and calls the
        /// store's synchronous WriteError.
        /// </summary>
        public void WriteError(string Level, string Logger, string Message, string StackTrace)
        {
            var repository = DependencyService.Get<ILoggingStore>(DependencyFetchTarget.NewInstance);
            var error = new zendelor.entity.core.models.Error()
            {
                TimeStamp = DateTime.Now,
                Level = Level,
                Logger = Logger,
                Message = $"UserName:{App.User?.UserName} {Message}",
                StackTrace = StackTrace
            };
            repository.WriteError(error.Level, error.Logger, error.Message, error.StackTrace);
        }
        #endregion

        /// <summary>
        /// Removes Pages pages from the top with one visible pop. The loop deletes the page just
        /// under the top Pages - 1 times, and then PopAsync takes the top page. For example, with
        /// stack [A,B,C,D] and Pages 3: C is removed, then B, then D is popped, leaving [A]. When
        /// Pages is 1 or less the loop is skipped and this is a plain pop.
        /// </summary>
        public async Task PopAsync(int Pages)
        {
            for (int i = 1; i < Pages; i++)
            {
                // Count - 2 is worked out again on every pass because each RemovePage shortens the
                // stack. Pages must stay below the stack depth so that this index never goes
                // negative.
                var page = Application.Current.MainPage.Navigation.NavigationStack[Application.Current.MainPage.Navigation.NavigationStack.Count - 2];
                Application.Current.MainPage.Navigation.RemovePage(page);
            }
            await Application.Current.MainPage.Navigation.PopAsync();
        }

        /// <summary>
        /// Pops back to the nearest page below the top whose runtime type matches the destination's
        /// type; only the type is compared, never the instance. When the top page is already of
        /// that type, nothing is popped.
        /// </summary>
        public async Task PopToPageType(Page destination)
        {
            var removeThesePages = new List<Page>();
            // A null destination returns at once, with no navigation.
            if (destination == null) return;
            // ToList makes a new list, so reversing it and removing entries leave the live
            // navigation stack unchanged.
            List<Page> pageStack = Application.Current.MainPage.Navigation.NavigationStack.ToList();
            pageStack.Reverse();
            // Already on a page of that type (a hardware scan counted on the page itself): stay.
            if (pageStack[0].GetType().FullName == destination.GetType().FullName) return;
            // The top page is left out of the candidates because the final PopAsync removes it.
            pageStack.RemoveAt(0);
            // Walks down from the page just under the top and collects pages until the first one
            // whose type matches. That page stays on the stack. For example, with [Home, List,
            // Detail, Edit] and a List destination, the reversed list minus Edit is [Detail, List,
            // Home]. Detail is collected and the walk stops at List; Detail is removed and Edit
            // popped, leaving [Home, List]. If no page matches, every page below the top is
            // collected.
            foreach (var page in pageStack)
            {
                if (page.GetType().FullName == destination.GetType().FullName)
                {
                    break;
                }
                else
                {
                    removeThesePages.Add(page);
                }
            }
            foreach (var page in removeThesePages)
            {
                Application.Current.MainPage.Navigation.RemovePage(page);
            }
            // The pop comes after the removals, so only one transition is animated.
            await Application.Current.MainPage.Navigation.PopAsync();
        }
    }
}
