// Stand-in for the Android device (see README): the device services that MAUI's net10.0 build
// leaves unimplemented, installed where MAUI's Android build has its own (the named font sizes
// too). MAUI's setters for them
// are internal, so they are set by reflection. What Android keeps in the app's private storage
// (preferences, secure storage, files) is kept in the device's data folder for the app; its
// package name, name and version come from the app's Android manifest when it ships one beside
// the app, else from the app's assembly. The device's locale (en-US unless the device is started
// with another) is the culture of the app's threads, as Android's locale is.
// Android's permissions, location and the apps that open a URL are in files of their own.
using System.Globalization;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text.Json;
using System.Xml.Linq;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace Device;

static class DeviceServices
{
    public static void Install(Assembly app, string dataDirectory, IDispatcherProvider dispatcher, string locale = "en-US")
    {
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(locale);
        var appInfo = new ManifestAppInfo(app);
        // The user's local-data folder is made when it does not exist yet.
        dataDirectory ??= Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Device", appInfo.PackageName);
        DispatcherProvider.SetCurrent(dispatcher);
        Set(typeof(AppInfo), "SetCurrent", appInfo);
        Set(typeof(DeviceInfo), "SetCurrent", new PhoneInfo());
        Set(typeof(DeviceDisplay), "SetCurrent", new PhoneDisplay());
        Set(typeof(Connectivity), "SetCurrent", new HostConnectivity());
        Set(typeof(FileSystem), "SetCurrent", new AppFileSystem(app, dataDirectory));
        Set(typeof(Preferences), "SetDefault", new FilePreferences(Path.Combine(dataDirectory, "shared_prefs"), appInfo.PackageName));
        Set(typeof(SecureStorage), "SetDefault", new FileSecureStorage(new FilePreferences(Path.Combine(dataDirectory, "secure_prefs"), appInfo.PackageName)));
        DependencyService.RegisterSingleton<IFontNamedSizeService>(new PhoneFontSizes());
        RuntimePermissions.Install(dataDirectory);
        var location = new DeviceLocation();
        Set(typeof(Geolocation), "SetDefault", location);
        Set(typeof(Geocoding), "SetCurrent", location);
        var apps = new DeviceApps();
        Set(typeof(Browser), "SetDefault", apps);
        Set(typeof(Launcher), "SetDefault", apps);
        Set(typeof(Map), "SetDefault", apps);
        WebPage.Install();
    }

    static void Set(Type service, string setter, object implementation)
        => service.GetMethod(setter, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, [implementation]);

    sealed class ManifestAppInfo : IAppInfo
    {
        public ManifestAppInfo(Assembly app)
        {
            XNamespace android = "http://schemas.android.com/apk/res/android";
            var path = Path.Combine(Path.GetDirectoryName(app.Location), "AndroidManifest.xml");
            var manifest = File.Exists(path) ? XDocument.Load(path).Root : new XElement("manifest");
            var name = app.GetName();
            PackageName = (string)manifest.Attribute("package") ?? name.Name.ToLowerInvariant();
            Name = (string)manifest.Element("application")?.Attribute(android + "label") ?? name.Name;
            // A label may name a string of the app's resources, which ship beside it (res/values).
            var values = Path.Combine(Path.GetDirectoryName(app.Location), "res", "values");
            if (Name.StartsWith("@string/") && Directory.Exists(values))
                Name = Directory.GetFiles(values, "*.xml").SelectMany(file => XDocument.Load(file).Root.Elements("string"))
                    .FirstOrDefault(s => (string)s.Attribute("name") == Name["@string/".Length..])?.Value ?? Name;
            VersionString = (string)manifest.Attribute(android + "versionName") ?? name.Version.ToString(3);
            BuildString = (string)manifest.Attribute(android + "versionCode") ?? name.Version.Revision.ToString();
        }

        public string PackageName { get; }

        public string Name { get; }

        public string VersionString { get; }

        public Version Version => Version.Parse(VersionString);

        public string BuildString { get; }

        public AppTheme RequestedTheme => AppTheme.Light;

        public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;

        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

        public void ShowSettingsUI() => Console.WriteLine($"(the device shows the settings of {Name})");
    }

    /// <summary>The text sizes that named font sizes stand for on an Android phone.</summary>
    sealed class PhoneFontSizes : IFontNamedSizeService
    {
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small => 14,
            NamedSize.Medium => 17,
            NamedSize.Large => 22,
            NamedSize.Body => 16,
            NamedSize.Header => 96,
            NamedSize.Title => 24,
            NamedSize.Subtitle => 16,
            NamedSize.Caption => 12,
            _ => 14,
        };
    }

    /// <summary>The phone the device stands in for: Android 16 (Android.OS.Build says the same).</summary>
    sealed class PhoneInfo : IDeviceInfo
    {
        public string Model => "Device";

        public string Manufacturer => "stubs";

        public string Name => Environment.MachineName;

        public string VersionString => "16";

        public Version Version => new Version(16, 0);

        public DevicePlatform Platform => DevicePlatform.Android;

        public DeviceIdiom Idiom => DeviceIdiom.Phone;

        public DeviceType DeviceType => DeviceType.Virtual;
    }

    sealed class PhoneDisplay : IDeviceDisplay
    {
        public bool KeepScreenOn { get; set; }

        public DisplayInfo MainDisplayInfo => new DisplayInfo(1080, 2400, 2.625, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);

        /// <summary>The device's display never changes.</summary>
        public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged { add { } remove { } }
    }

    /// <summary>The network of the machine the device runs on; the app's backend stand-in is on
    /// this machine, so a working loopback counts as a connection.</summary>
    sealed class HostConnectivity : IConnectivity
    {
        static IEnumerable<NetworkInterface> Up => NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up);

        public IEnumerable<ConnectionProfile> ConnectionProfiles
            => Up.Select(n => n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ? ConnectionProfile.WiFi : ConnectionProfile.Ethernet).Distinct();

        public NetworkAccess NetworkAccess => Up.Any() ? NetworkAccess.Internet : NetworkAccess.None;

        /// <summary>The device does not watch the network.</summary>
        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged { add { } remove { } }
    }

    /// <summary>The app's private folders, and the files it ships as its package's assets, which
    /// lie beside the app.</summary>
    sealed class AppFileSystem : IFileSystem
    {
        readonly string packageDirectory;

        public AppFileSystem(Assembly app, string dataDirectory)
        {
            packageDirectory = Path.GetDirectoryName(app.Location);
            AppDataDirectory = Directory.CreateDirectory(Path.Combine(dataDirectory, "files")).FullName;
            CacheDirectory = Directory.CreateDirectory(Path.Combine(dataDirectory, "cache")).FullName;
        }

        public string CacheDirectory { get; }

        public string AppDataDirectory { get; }

        public Task<Stream> OpenAppPackageFileAsync(string filename)
            => Task.FromResult<Stream>(File.OpenRead(Path.Combine(packageDirectory, filename)));

        public Task<bool> AppPackageFileExistsAsync(string filename)
            => Task.FromResult(File.Exists(Path.Combine(packageDirectory, filename)));
    }

    /// <summary>Android's shared preferences: a file a set of preferences, named as on Android. As
    /// on Android, any thread may read and write them.</summary>
    sealed class FilePreferences : IPreferences
    {
        static readonly object Gate = new object();
        readonly string directory;
        readonly string packageName;

        public FilePreferences(string directory, string packageName)
        {
            this.directory = directory;
            this.packageName = packageName;
        }

        string PathOf(string sharedName) => Path.Combine(directory, (sharedName ?? packageName + "_preferences") + ".json");

        Dictionary<string, string> Load(string sharedName)
        {
            lock (Gate)
                return File.Exists(PathOf(sharedName)) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(PathOf(sharedName))) : new Dictionary<string, string>();
        }

        void Save(string sharedName, Dictionary<string, string> values)
        {
            lock (Gate)
            {
                Directory.CreateDirectory(directory);
                File.WriteAllText(PathOf(sharedName), JsonSerializer.Serialize(values));
            }
        }

        public bool ContainsKey(string key, string sharedName = null) => Load(sharedName).ContainsKey(key);

        public void Remove(string key, string sharedName = null)
        {
            lock (Gate)
            {
                var values = Load(sharedName);
                if (values.Remove(key))
                    Save(sharedName, values);
            }
        }

        public void Clear(string sharedName = null) => Save(sharedName, new Dictionary<string, string>());

        public void Set<T>(string key, T value, string sharedName = null)
        {
            lock (Gate)
            {
                var values = Load(sharedName);
                if (value is null)
                    values.Remove(key);
                else
                    values[key] = JsonSerializer.Serialize(value);
                Save(sharedName, values);
            }
        }

        public T Get<T>(string key, T defaultValue, string sharedName = null)
            => Load(sharedName).TryGetValue(key, out var value) ? JsonSerializer.Deserialize<T>(value) : defaultValue;
    }

    /// <summary>Android keeps these encrypted; the device keeps them apart from the preferences, in
    /// the app's private data folder.</summary>
    sealed class FileSecureStorage : ISecureStorage
    {
        readonly FilePreferences store;

        public FileSecureStorage(FilePreferences store)
        {
            this.store = store;
        }

        public Task<string> GetAsync(string key) => Task.FromResult(store.Get<string>(key, null));

        public Task SetAsync(string key, string value)
        {
            store.Set(key, value);
            return Task.CompletedTask;
        }

        public bool Remove(string key)
        {
            var had = store.ContainsKey(key);
            store.Remove(key);
            return had;
        }

        public void RemoveAll() => store.Clear();
    }
}
