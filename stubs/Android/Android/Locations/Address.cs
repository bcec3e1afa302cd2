// Stand-in for the Android platform (see README): a place's address as a geocoder gives it, its
// address lines and postal code.
using Android.Runtime;

namespace Android.Locations;

[Register("android/location/Address", DoNotGenerateAcw = true)]
public class Address : Java.Lang.Object
{
    readonly Dictionary<int, string> lines = new Dictionary<int, string>();

    public virtual string PostalCode { get; set; }

    /// <summary>The address line at the index, or null when it has none.</summary>
    public virtual string GetAddressLine(int index) => lines.TryGetValue(index, out var line) ? line : null;

    public virtual void SetAddressLine(int index, string line) => lines[index] = line;
}
