// Part of the stand-in for the phone platform: the services that Xamarin.Forms asks of one. A
// text screen has no timers, fonts, files or web, so those calls are not supported.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TerminalHost
{
    class TerminalPlatformServices : IPlatformServices
    {
        private readonly Action _quit;

        public TerminalPlatformServices(Action quit)
        {
            _quit = quit;
        }

        /// <summary>
        /// The text screen has one thread, so main-thread calls run at once.
        /// </summary>
        public bool IsInvokeRequired => false;

        public string RuntimePlatform => "Terminal";

        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public void QuitApplication() => _quit();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();

        public Color GetNamedColor(string name) => Color.Default;

        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
    }

    class TerminalDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size();

        public override Size ScaledScreenSize => new Size();

        public override double ScalingFactor => 1;
    }

    class TerminalSystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
