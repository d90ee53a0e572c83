// Stand-in for the Android host and its Xamarin.Forms renderers, which can't run here (no Android
// workload). It gives Xamarin.Forms its platform services, shows the app's pages without drawing
// them (so that their alerts reach it), prints each alert and answers it with its cancel button,
// and sends Appearing and Disappearing to modal pages as a phone does.
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace HeadlessHost
{
    public static class HeadlessPlatform
    {
        static readonly List<string> _alerts = new List<string>();
        static Application _app;
        static bool _initialized;

        /// <summary>
        /// The alerts shown so far, as "title: message".
        /// </summary>
        public static List<string> Alerts
        {
            get { lock (_alerts) return _alerts.ToList(); }
        }

        public static void ClearAlerts()
        {
            lock (_alerts) _alerts.Clear();
        }

        /// <summary>
        /// Sets up Xamarin.Forms for this host; to be called before the app is created.
        /// </summary>
        public static void Init()
        {
            if (_initialized)
                return;
            _initialized = true;
            Device.PlatformServices = new PlatformServices();
            Device.Info = new HeadlessDeviceInfo();
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(HeadlessPlatform), Page.AlertSignalName, (page, args) =>
            {
                string alert = args.Title + ": " + args.Message;
                lock (_alerts) _alerts.Add(alert);
                Console.WriteLine("Uyarı: " + alert + " [" + args.Cancel + "]");
                args.Result.TrySetResult(false);
            });
        }

        /// <summary>
        /// Shows the app's main page and follows its modal pages.
        /// </summary>
        public static void Start(Application app)
        {
            if (_app != null)
            {
                _app.ModalPushed -= ModalPushed;
                _app.ModalPopped -= ModalPopped;
            }
            _app = app;
            app.ModalPushed += ModalPushed;
            app.ModalPopped += ModalPopped;
            Show(app.MainPage);
            ((IPageController)app.MainPage).SendAppearing();
        }

        static void ModalPushed(object sender, ModalPushedEventArgs e)
        {
            Show(e.Modal);
            ((IPageController)e.Modal).SendAppearing();
        }

        static void ModalPopped(object sender, ModalPoppedEventArgs e)
        {
            ((IPageController)e.Modal).SendDisappearing();
        }

        /// <summary>
        /// Marks the page, and every page that is or later comes under it, as shown.
        /// </summary>
        static void Show(Page page)
        {
            page.DescendantAdded += (s, e) => Enable(e.Element);
            Enable(page);
        }

        static void Enable(Element element)
        {
            if (element is Page page)
            {
                page.IsPlatformEnabled = true;
                foreach (var child in page.LogicalChildren.ToList())
                    Enable(child);
            }
        }
    }

    class PlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 16;
                case NamedSize.Large: return 20;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Task.Run(async () =>
            {
                do
                    await Task.Delay(interval);
                while (callback());
            });
        }

        public Ticker CreateTicker() => throw new NotSupportedException("no animations without a renderer");
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => Console.WriteLine("Açılacak adres: " + uri);
        public void QuitApplication() { }
    }

    class HeadlessDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}

namespace Android.Runtime
{
    /// <summary>
    /// Called by the Android head's generated Resource class; there are no library resource ids
    /// to update here.
    /// </summary>
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
