// Stand-in for the Android platform (see README): a place's address as a geocoder gives it (its
// address lines, postal code and position), and the geocoder, whose places the host knows: without
// the host it finds none.
using Android.Runtime;

namespace Android.Locations;

[Register("android/location/Address", DoNotGenerateAcw = true)]
public class Address : Java.Lang.Object
{
    readonly Dictionary<int, string> lines = new Dictionary<int, string>();

    public virtual string PostalCode { get; set; }

    public virtual double Latitude { get; set; }

    public virtual double Longitude { get; set; }

    /// <summary>The address line at the index, or null when it has none.</summary>
    public virtual string GetAddressLine(int index) => lines.TryGetValue(index, out var line) ? line : null;

    public virtual void SetAddressLine(int index, string line) => lines[index] = line;
}

[Register("android/location/Geocoder", DoNotGenerateAcw = true)]
public sealed class Geocoder : Java.Lang.Object
{
    public Geocoder(Content.Context context)
    {
    }

    /// <summary>The host's: the places a name (a city, a postal code) names, at most the number asked.</summary>
    public static Func<string, int, IList<Address>> Places { get; set; }

    public Task<IList<Address>> GetFromLocationNameAsync(string locationName, int maxResults)
        => Task.FromResult(Places?.Invoke(locationName, maxResults) ?? new List<Address>());
}
