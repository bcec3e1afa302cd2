// Stand-in for Google Play Services (see README): the Maps SDK's markers, their options and icons.
using Android.Runtime;

namespace Android.Gms.Maps.Model;

[Register("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
public sealed class LatLng : Java.Lang.Object
{
    /// <summary>
    /// Android clamps latitude to -90..90 and wraps longitude into -180..180; this stub keeps both
    /// as given.
    /// </summary>
    public LatLng(double latitude, double longitude)
    {
        Latitude = latitude;
        Longitude = longitude;
    }

    public double Latitude { get; }

    public double Longitude { get; }
}

[Register("com/google/android/gms/maps/model/MarkerOptions", DoNotGenerateAcw = true)]
public sealed class MarkerOptions : Java.Lang.Object
{
    public LatLng Position { get; private set; }

    public string Title { get; private set; }

    public string Snippet { get; private set; }

    public BitmapDescriptor Icon { get; private set; }

    public float ZIndex { get; private set; }

    public MarkerOptions SetPosition(LatLng position)
    {
        Position = position;
        return this;
    }

    public MarkerOptions SetTitle(string title)
    {
        Title = title;
        return this;
    }

    public MarkerOptions SetSnippet(string snippet)
    {
        Snippet = snippet;
        return this;
    }

    public MarkerOptions SetIcon(BitmapDescriptor icon)
    {
        Icon = icon;
        return this;
    }

    public MarkerOptions InvokeZIndex(float zIndex)
    {
        ZIndex = zIndex;
        return this;
    }
}

/// <summary>A marker on a map, made from its options; removing it takes it off its map.</summary>
[Register("com/google/android/gms/maps/model/Marker", DoNotGenerateAcw = true)]
public sealed class Marker : Java.Lang.Object
{
    readonly List<Marker> map;

    /// <summary>
    /// The options' icon and z-index are not copied, so a marker here has neither, unlike the Maps
    /// SDK.
    /// </summary>
    internal Marker(MarkerOptions options, List<Marker> map)
    {
        this.map = map;
        Position = options.Position;
        Title = options.Title;
        Snippet = options.Snippet;
    }

    public LatLng Position { get; }

    public string Title { get; }

    public string Snippet { get; }

    public void Remove() => map.Remove(this);

    /// <summary>What the app keeps on the marker.</summary>
    public Java.Lang.Object Tag { get; set; }

    public bool IsInfoWindowShown { get; private set; }

    public void ShowInfoWindow() => IsInfoWindowShown = true;
}

/// <summary>A marker's icon: a default marker of a hue, or a bitmap.</summary>
[Register("com/google/android/gms/maps/model/BitmapDescriptor", DoNotGenerateAcw = true)]
public sealed class BitmapDescriptor : Java.Lang.Object
{
    internal BitmapDescriptor(float hue, Graphics.Bitmap bitmap)
    {
        Hue = hue;
        Bitmap = bitmap;
    }

    public float Hue { get; }

    public Graphics.Bitmap Bitmap { get; }

    public int ResourceId { get; internal init; }
}

[Register("com/google/android/gms/maps/model/BitmapDescriptorFactory", DoNotGenerateAcw = true)]
public sealed class BitmapDescriptorFactory : Java.Lang.Object
{
    public const float HueAzure = 210;

    BitmapDescriptorFactory()
    {
    }

    public static BitmapDescriptor DefaultMarker(float hue) => new BitmapDescriptor(hue, null);

    public static BitmapDescriptor FromBitmap(Graphics.Bitmap image) => new BitmapDescriptor(0, image);

    /// <summary>The icon of the app's image resource.</summary>
    public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor(0, null) { ResourceId = resourceId };
}
