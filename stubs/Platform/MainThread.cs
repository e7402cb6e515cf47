// Stands in for the device's UI thread: one queue of work for the main thread, which the screen pumps.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace MobileInventory.Platform
{
    /// <summary>
    /// The main thread of the app: BeginInvokeOnMainThread, timers and await continuations on it are queued here and
    /// run when <see cref="Pump"/> is called on the thread that called <see cref="PlatformStandIn.Init"/>.
    /// </summary>
    public static class MainThread
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static int pendingAsync;

        public static Thread Thread { get; internal set; }

        public static bool IsCurrent => Thread.CurrentThread == Thread;

        /// <summary>Async void methods (event handlers, commands) begun on the main thread and not yet ended.</summary>
        public static int PendingAsync => Volatile.Read(ref pendingAsync);

        public static void Post(Action action) => queue.Add(action);

        /// <summary>Runs queued work until the queue has been empty for the given time; returns whether anything ran.</summary>
        public static bool Pump(TimeSpan wait)
        {
            bool ran = false;
            while (queue.TryTake(out var action, wait))
            {
                ran = true;
                try { action(); }
                catch (Exception e) { Console.Error.WriteLine("main thread: " + e); }
            }
            return ran;
        }

        /// <summary>HTTP requests of the app under way (HttpClient's diagnostic events).</summary>
        public static int HttpInFlight => Volatile.Read(ref httpInFlight);

        static int httpInFlight;
        static IDisposable httpWatch;

        internal static void WatchHttp()
        {
            if (httpWatch != null) return;
            httpWatch = DiagnosticListener.AllListeners.Subscribe(new Observer<DiagnosticListener>(listener =>
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                    listener.Subscribe(new Observer<KeyValuePair<string, object>>(e =>
                    {
                        if (e.Key == "System.Net.Http.HttpRequestOut.Start") Interlocked.Increment(ref httpInFlight);
                        else if (e.Key == "System.Net.Http.HttpRequestOut.Stop") Interlocked.Decrement(ref httpInFlight);
                    }), (name, _, __) => true);
            }));
        }

        class Observer<T> : IObserver<T>
        {
            readonly Action<T> next;
            public Observer(Action<T> next) => this.next = next;
            public void OnNext(T value) => next(value);
            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }

        internal static void Started() => Interlocked.Increment(ref pendingAsync);
        internal static void Completed() => Interlocked.Decrement(ref pendingAsync);
    }

    /// <summary>The synchronization context of the main thread: awaits begun on it come back to it through the queue.</summary>
    public class MainThreadContext : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state) => MainThread.Post(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (MainThread.IsCurrent) { d(state); return; }
            using (var done = new ManualResetEventSlim())
            {
                MainThread.Post(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
        }

        public override void OperationStarted() => MainThread.Started();
        public override void OperationCompleted() => MainThread.Completed();
        public override SynchronizationContext CreateCopy() => this;
    }
}
