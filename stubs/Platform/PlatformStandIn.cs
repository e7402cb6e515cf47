// Stands in for the Xamarin.Forms platform of the device (what Forms.Init sets up in the Android head): the platform
// services, device info, system resources, timers and the main thread, on plain .NET.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MobileInventory.Platform
{
    public static class PlatformStandIn
    {
        static bool initialized;

        /// <summary>
        /// Sets up Forms with this thread as its main thread. Call before the app is created; a later call (another
        /// test, another thread) makes the calling thread the main thread.
        /// </summary>
        public static void Init(TargetIdiom idiom = TargetIdiom.Phone)
        {
            MainThread.Thread = Thread.CurrentThread;
            if (!(SynchronizationContext.Current is MainThreadContext)) SynchronizationContext.SetSynchronizationContext(new MainThreadContext());
            Device.SetIdiom(idiom);
            if (initialized) return;
            initialized = true;
            Device.PlatformServices = new PlatformServices();
            Device.Info = new StandInDeviceInfo();
            Device.SetFlags(Array.Empty<string>());
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Ticker.SetDefault(new StandInTicker());
            Alerts.Subscribe();
            MainThread.WatchHttp();
        }

        /// <summary>Sends the app its start, as the platform does once the app is loaded.</summary>
        public static void Start(Application app)
        {
            Alerts.Clear();
            Application.Current = app;
            app.SendStart();
        }
    }

    class PlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => !MainThread.IsCurrent;

        /// <summary>
        /// Always Light in this stub, unlike the Android platform, which follows the device's dark
        /// theme setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => MainThread.Post(action);

        public Ticker CreateTicker() => new StandInTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (var b in md5.ComputeHash(Encoding.UTF8.GetBytes(input))) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Large: return 22;
                case NamedSize.Title: return 24;
                case NamedSize.Header: return 96;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Caption: return 12;
                default: return 18;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using (var client = new HttpClient())
            {
                var response = await client.GetAsync(uri, cancellationToken);
                return await response.Content.ReadAsStreamAsync();
            }
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new StandInStorage();

        /// <summary>
        /// Only writes the address to the console, where the Android platform starts an activity to
        /// open it.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine("[open " + uri + "]");

        /// <summary>Timers running; kept here so that the collector leaves them alone.</summary>
        static readonly HashSet<Timer> timers = new HashSet<Timer>();

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            // As on the device, the next tick is counted from the end of the callback.
            Timer timer = null;
            timer = new Timer(_ => MainThread.Post(() =>
            {
                if (callback()) { timer.Change(interval, Timeout.InfiniteTimeSpan); return; }
                lock (timers) timers.Remove(timer);
                timer.Dispose();
            }), null, Timeout.Infinite, Timeout.Infinite);
            lock (timers) timers.Add(timer);
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

        public void QuitApplication() { }

        /// <summary>
        /// A fixed 100 by 40 for every view and every constraint, where the Android platform
        /// measures the native view.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
            new SizeRequest(new Size(100, 40));
    }

    class StandInDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var resources = new ResourceDictionary();
            foreach (var key in new[] { Device.Styles.TitleStyleKey, Device.Styles.SubtitleStyleKey, Device.Styles.BodyStyleKey,
                Device.Styles.CaptionStyleKey, Device.Styles.ListItemTextStyleKey, Device.Styles.ListItemDetailTextStyleKey })
                resources[key] = new Style(typeof(Label));
            return resources;
        }
    }

    /// <summary>Animation ticks, on the main thread.</summary>
    class StandInTicker : Ticker
    {
        Timer timer;

        protected override void EnableTimer() =>
            timer = new Timer(_ => MainThread.Post(() => SendSignals()), null, 16, 16);

        protected override void DisableTimer()
        {
            timer?.Dispose();
            timer = null;
        }
    }

    /// <summary>Application.Properties kept in files under the temp folder.</summary>
    class StandInStorage : IIsolatedStorageFile
    {
        static readonly string root = Path.Combine(Path.GetTempPath(), "MobileInventory.Properties");

        static string Full(string path) => Path.Combine(root, path);

        public Task CreateDirectoryAsync(string path) { Directory.CreateDirectory(Full(path)); return Task.CompletedTask; }
        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
            return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }
    }
}
