namespace Pelralix.Mobile.CALVIREL.Standard.Services;

/// <summary>
/// The location the app searches around: the place the member chose last, or else where the
/// device is. Choosing a place also sets AppData.LastZipCode.
/// </summary>
public static class LocationManager
{
    static Placemark _lastPlacemark;

    public static void UpdateLocation(Placemark placemark)
    {
        _lastPlacemark = placemark;
        AppData.LastZipCode = placemark?.PostalCode;
    }

    public static void ClearLastLocation()
    {
        _lastPlacemark = null;
    }

    public static async Task<PermissionStatus> CheckAndRequestLocationPermission()
    {
        var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
        if (status != PermissionStatus.Granted)
        {
            status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
        }

        return status;
    }

    /// <summary>
    /// Where the device is, or null when location is refused or cannot be read.
    /// </summary>
    public static async Task<Location> GetGeoLocationAsync()
    {
        try
        {
            if (await CheckAndRequestLocationPermission() != PermissionStatus.Granted)
            {
                return null;
            }

            return await Geolocation.Default.GetLastKnownLocationAsync()
                   ?? await Geolocation.Default.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Medium));
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Unable to get the device location {ex}");
            return null;
        }
    }

    public static async Task<Location> GetCurrentLocationAsync() =>
        _lastPlacemark?.Location ?? await GetGeoLocationAsync();

    /// <summary>
    /// The chosen place's zip code, or else the zip code of the device's position; null when
    /// neither is known.
    /// </summary>
    public static async Task<string> GetCurrentZipCodeAsync()
    {
        if (!string.IsNullOrWhiteSpace(_lastPlacemark?.PostalCode))
        {
            return _lastPlacemark.PostalCode;
        }

        var location = await GetGeoLocationAsync();
        if (location == null)
        {
            return null;
        }

        try
        {
            var placemarks = await Geocoding.Default.GetPlacemarksAsync(location);
            return placemarks?.FirstOrDefault(t => !string.IsNullOrWhiteSpace(t.PostalCode))?.PostalCode;
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Unable to find the zip code of the device location {ex}");
            return null;
        }
    }
}
