// Stands in for Xamarin.Auth's Authenticator base: the Completed and Error events and the sign-in page's
// calls into the authenticator (OnPageLoading, OnPageLoaded), made here by the login presenter.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Auth
{
    public delegate Task<string> GetUsernameAsyncFunc(IDictionary<string, string> accountProperties);

    public class AuthenticatorCompletedEventArgs : EventArgs
    {
        public AuthenticatorCompletedEventArgs(Account account)
        {
            Account = account;
        }

        public bool IsAuthenticated => Account != null;

        public Account Account { get; }
    }

    public class AuthenticatorErrorEventArgs : EventArgs
    {
        public AuthenticatorErrorEventArgs(string message) { Message = message; }

        public AuthenticatorErrorEventArgs(Exception exception) : this(exception.Message) { Exception = exception; }

        public string Message { get; }

        public Exception Exception { get; }
    }

    public abstract class Authenticator
    {
        public event EventHandler<AuthenticatorCompletedEventArgs> Completed;

        public event EventHandler<AuthenticatorErrorEventArgs> Error;

        public bool AllowCancel { get; set; }

        /// <summary>The page the sign-in starts at.</summary>
        public abstract Task<Uri> GetInitialUrlAsync(Dictionary<string, string> custom_query_parameters = null);

        /// <summary>A page the sign-in page starts to load (a redirect it was handed).</summary>
        public virtual void OnPageLoading(Uri url) { }

        public virtual void OnPageLoaded(Uri url) { }

        public void OnSucceeded(Account account) => Completed?.Invoke(this, new AuthenticatorCompletedEventArgs(account));

        public void OnError(string message) => Error?.Invoke(this, new AuthenticatorErrorEventArgs(message));

        public void OnError(Exception ex) => Error?.Invoke(this, new AuthenticatorErrorEventArgs(ex));
    }
}
