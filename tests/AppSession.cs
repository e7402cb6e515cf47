using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using MobileInventory;
using MobileInventory.Platform;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// One run of the program for a test: a fresh back end with its seed data, an empty keychain folder, the app's
    /// statics as at a first start, then the Host's own start.
    /// </summary>
    public sealed class AppSession : IDisposable
    {
        // The app's statics and the status checker's (its UserStatusUpdated subscribers, the menus of earlier starts).
        static readonly Dictionary<FieldInfo, object> firstStart = new[] { typeof(App), typeof(MobileInventory.Classes.StatusChecker) }
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));

        public readonly WebApplication Server;
        public readonly string Url;
        public readonly string KeychainFolder = Path.Combine(Path.GetTempPath(), "mi-tests-" + Guid.NewGuid().ToString("N"));
        public Screen Screen { get; private set; }

        readonly SynchronizationContext testContext = SynchronizationContext.Current;

        public AppSession(bool start = true)
        {
            Server = global::Server.Program.Start(0);
            Url = Server.Urls.First();
            Environment.SetEnvironmentVariable("MOBILEINVENTORY_SERVER", Url);
            Directory.CreateDirectory(KeychainFolder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", KeychainFolder);
            if (start) Start();
        }

        /// <summary>Starts the program as `dotnet run --project Host` does.</summary>
        public Screen Start()
        {
            foreach (var field in firstStart) field.Key.SetValue(null, field.Value);
            // The status refresh's stopwatch counts from this start, as in a new process.
            foreach (var watch in firstStart.Values.OfType<System.Diagnostics.Stopwatch>()) watch.Reset();
            return Screen = Host.Program.Start();
        }

        /// <summary>Runs screen commands in turn and returns the last screen.</summary>
        public string Run(params string[] commands)
        {
            string text = null;
            foreach (string command in commands) text = Screen.Run(command);
            return text;
        }

        public Xamarin.Forms.Page Page => Screen.CurrentPage;

        /// <summary>The back end's data.</summary>
        public global::Server.Db Data => Server.Services.GetRequiredService<global::Server.Db>();

        public void Dispose()
        {
            // The test's thread became the app's main thread: stop the server off it.
            SynchronizationContext.SetSynchronizationContext(testContext);
            Task.Run(() => Server.StopAsync()).Wait();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
            Directory.Delete(KeychainFolder, true);
        }
    }
}
