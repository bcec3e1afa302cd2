// Stand-in for the Android device (see README): its location and its geocoder. The device is where
// the `location LAT LON` command puts it, as an emulator's location control does; until then, or
// after `location off`, location is off, as Android reports it. Reading it needs the location
// permission, which is asked for as Android does. The geocoder knows the places in places.json,
// which ships with the device: it turns a typed ZIP code or "city[, state]" into their coordinates
// and coordinates into the nearest place.
using System.Globalization;
using System.Text.Json;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices.Sensors;

namespace Device;

sealed class DeviceLocation : IGeolocation, IGeocoding
{
    /// <summary>How far from a known place a location still geocodes to it.</summary>
    const double NearbyKilometers = 50;

    /// <summary>The device the commands set: the one installed last.</summary>
    static DeviceLocation device;

    Location current;
    bool listening;

    public DeviceLocation()
    {
        device = this;
    }

    readonly List<Place> places = JsonSerializer.Deserialize<List<Place>>(
        File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(DeviceLocation).Assembly.Location), "places.json")), JsonSerializerOptions.Web);

    record Place(string PostalCode, string Locality, string County, string State, string StateName, double Latitude, double Longitude)
    {
        public Location Location => new Location(Latitude, Longitude);
    }

    /// <summary>The `location LAT LON` and `location off` commands, or null when the words are neither.</summary>
    public static Action Command(string[] words)
    {
        if (words.Length == 1 && words[0] == "off")
            return () => device.current = null;
        var numbers = words.Length == 2 ? words.Select(w => double.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out var n) ? n : double.NaN).ToArray() : [];
        if (numbers.Length != 2 || numbers.Any(double.IsNaN) || Math.Abs(numbers[0]) > 90 || Math.Abs(numbers[1]) > 180)
            return null;
        return () =>
        {
            device.current = new Location(numbers[0], numbers[1]) { Timestamp = DateTimeOffset.UtcNow };
            if (device.listening)
                device.LocationChanged?.Invoke(device, new GeolocationLocationChangedEventArgs(device.current));
        };
    }

    static async Task EnsurePermission()
    {
        var status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
        if (status != PermissionStatus.Granted)
            throw new PermissionException($"{nameof(Permissions.LocationWhenInUse)} permission was not granted: {status}");
    }

    public bool IsEnabled => current != null;

    public bool IsListeningForeground => listening;

    public event EventHandler<GeolocationLocationChangedEventArgs> LocationChanged;

    /// <summary>The device's location never fails once it is being listened to.</summary>
    public event EventHandler<GeolocationListeningFailedEventArgs> ListeningFailed { add { } remove { } }

    public async Task<Location> GetLastKnownLocationAsync()
    {
        await EnsurePermission();
        return current;
    }

    public async Task<Location> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken)
    {
        await EnsurePermission();
        return current ?? throw new FeatureNotEnabledException("Location services are not enabled on device.");
    }

    public async Task<bool> StartListeningForegroundAsync(GeolocationListeningRequest request)
    {
        await EnsurePermission();
        return listening = true;
    }

    public void StopListeningForeground() => listening = false;

    public Task<IEnumerable<Placemark>> GetPlacemarksAsync(double latitude, double longitude)
    {
        var here = new Location(latitude, longitude);
        var nearest = places.MinBy(p => here.CalculateDistance(p.Location, DistanceUnits.Kilometers));
        IEnumerable<Placemark> found = nearest is null || here.CalculateDistance(nearest.Location, DistanceUnits.Kilometers) > NearbyKilometers
            ? []
            : [new Placemark
            {
                Location = nearest.Location,
                FeatureName = nearest.PostalCode,
                PostalCode = nearest.PostalCode,
                Locality = nearest.Locality,
                SubAdminArea = nearest.County,
                AdminArea = nearest.StateName,
                CountryCode = "US",
                CountryName = "United States",
            }];
        return Task.FromResult(found);
    }

    /// <summary>A ZIP code in the text finds that place; else "city[, state]" (the state by its
    /// name or abbreviation) finds the city's places.</summary>
    public Task<IEnumerable<Location>> GetLocationsAsync(string address)
        => Task.FromResult(Named(address).Select(p => p.Location).ToList().AsEnumerable());

    IEnumerable<Place> Named(string address)
    {
        var zip = System.Text.RegularExpressions.Regex.Match(address ?? "", @"\b\d{5}\b").Value;
        var parts = (address ?? "").Split(',', StringSplitOptions.TrimEntries);
        bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        return places.Where(p => zip.Length > 0
            ? p.PostalCode == zip
            : Same(p.Locality, parts[0]) && (parts.Length < 2 || Same(p.State, parts[1]) || Same(p.StateName, parts[1])));
    }

    /// <summary>Android's geocoder (the older program's): the same places, as addresses.</summary>
    public static IList<Android.Locations.Address> Addresses(string name, int maxResults) => device.Named(name).Take(maxResults).Select(p =>
    {
        var address = new Android.Locations.Address { PostalCode = p.PostalCode, Latitude = p.Latitude, Longitude = p.Longitude };
        address.SetAddressLine(0, $"{p.Locality}, {p.State}");
        return address;
    }).ToList();
}
