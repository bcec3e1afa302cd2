// Stand-in for the Android device (see README): Xamarin.Essentials' Android part, for a program
// built on Xamarin.Essentials (the older version, 007). The package it runs on is the served .NET
// Standard build, whose platform members throw; Harmony (a served package) puts the device's own in
// their place: the same secure storage, network, location, geocoder and maps app the device gives a
// MAUI app. The device does not watch the network.
using HarmonyLib;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Essentials = Xamarin.Essentials;

namespace Device;

static class XamarinEssentials
{
    static bool installed;

    public static void Install()
    {
        if (installed)
            return;
        installed = true;
        var harmony = new Harmony(typeof(XamarinEssentials).FullName);
        void Patch(Type type, string method, string prefix, params Type[] parameters)
            => harmony.Patch(parameters.Length == 0 ? AccessTools.Method(type, method) : AccessTools.Method(type, method, parameters), new HarmonyMethod(typeof(XamarinEssentials), prefix));
        Patch(typeof(Essentials.SecureStorage), "PlatformGetAsync", nameof(SecureGet));
        Patch(typeof(Essentials.SecureStorage), "PlatformSetAsync", nameof(SecureSet));
        Patch(typeof(Essentials.Connectivity), "get_PlatformNetworkAccess", nameof(NetworkAccess));
        Patch(typeof(Essentials.Connectivity), "get_PlatformConnectionProfiles", nameof(Profiles));
        Patch(typeof(Essentials.Connectivity), "StartListeners", nameof(NotWatched));
        Patch(typeof(Essentials.Connectivity), "StopListeners", nameof(NotWatched));
        Patch(typeof(Essentials.Geolocation), "PlatformLastKnownLocationAsync", nameof(LastKnownLocation));
        Patch(typeof(Essentials.Geolocation), "PlatformLocationAsync", nameof(CurrentLocation));
        Patch(typeof(Essentials.Geocoding), "PlatformGetPlacemarksAsync", nameof(Placemarks));
        Patch(typeof(Essentials.Map), "PlatformOpenMapsAsync", nameof(OpenMap), typeof(double), typeof(double), typeof(Essentials.MapLaunchOptions));
        Patch(typeof(Essentials.Map), "PlatformOpenMapsAsync", nameof(OpenPlacemark), typeof(Essentials.Placemark), typeof(Essentials.MapLaunchOptions));
        Android.Locations.Geocoder.Places = DeviceLocation.Addresses;
    }

    static bool SecureGet(string __0, ref Task<string> __result)
    {
        __result = SecureStorage.Default.GetAsync(__0);
        return false;
    }

    static bool SecureSet(string __0, string __1, ref Task __result)
    {
        __result = SecureStorage.Default.SetAsync(__0, __1);
        return false;
    }

    static bool NetworkAccess(ref Essentials.NetworkAccess __result)
    {
        __result = (Essentials.NetworkAccess)(int)Connectivity.Current.NetworkAccess;
        return false;
    }

    static bool Profiles(ref IEnumerable<Essentials.ConnectionProfile> __result)
    {
        __result = Connectivity.Current.ConnectionProfiles.Select(profile => Enum.Parse<Essentials.ConnectionProfile>(profile.ToString())).ToList();
        return false;
    }

    /// <summary>
    /// Skipping StartListeners and StopListeners means Connectivity.ConnectivityChanged never
    /// fires, whereas Xamarin.Essentials on Android listens for the system's connectivity
    /// broadcasts.
    /// </summary>
    static bool NotWatched() => false;

    static bool LastKnownLocation(ref Task<Essentials.Location> __result)
    {
        __result = Convert(Geolocation.Default.GetLastKnownLocationAsync());
        return false;
    }

    static bool CurrentLocation(Essentials.GeolocationRequest __0, CancellationToken __1, ref Task<Essentials.Location> __result)
    {
        __result = Convert(Geolocation.Default.GetLocationAsync(new GeolocationRequest((GeolocationAccuracy)(int)__0.DesiredAccuracy, __0.Timeout), __1));
        return false;
    }

    /// <summary>
    /// Only latitude, longitude and timestamp are carried over, so accuracy, altitude, speed and
    /// course stay unset, whereas Xamarin.Essentials on Android fills them from the fix.
    /// </summary>
    static async Task<Essentials.Location> Convert(Task<Location> location)
        => await location is Location found ? new Essentials.Location(found.Latitude, found.Longitude) { Timestamp = found.Timestamp } : null;

    static bool Placemarks(double __0, double __1, ref Task<IEnumerable<Essentials.Placemark>> __result)
    {
        // SubLocality and SubThoroughfare are not copied and stay null, whereas Xamarin.Essentials
        // fills them from Android's address.
        __result = Geocoding.Default.GetPlacemarksAsync(__0, __1).ContinueWith(found => found.Result.Select(place => new Essentials.Placemark
        {
            Location = new Essentials.Location(place.Location.Latitude, place.Location.Longitude),
            FeatureName = place.FeatureName,
            PostalCode = place.PostalCode,
            Locality = place.Locality,
            SubAdminArea = place.SubAdminArea,
            AdminArea = place.AdminArea,
            Thoroughfare = place.Thoroughfare,
            CountryCode = place.CountryCode,
            CountryName = place.CountryName,
        }).ToList().AsEnumerable());
        return false;
    }

    static MapLaunchOptions Options(Essentials.MapLaunchOptions options)
        => new MapLaunchOptions { Name = options?.Name, NavigationMode = (NavigationMode)(int)(options?.NavigationMode ?? Essentials.NavigationMode.None) };

    static bool OpenMap(double __0, double __1, Essentials.MapLaunchOptions __2, ref Task __result)
    {
        __result = Map.Default.OpenAsync(__0, __1, Options(__2));
        return false;
    }

    static bool OpenPlacemark(Essentials.Placemark __0, Essentials.MapLaunchOptions __1, ref Task __result)
    {
        __result = Map.Default.OpenAsync(new Placemark { Thoroughfare = __0.Thoroughfare, Locality = __0.Locality, AdminArea = __0.AdminArea, PostalCode = __0.PostalCode }, Options(__1));
        return false;
    }
}
