// Stand-in for Google Play Services (see README): the Maps SDK's map view and map. The device has
// no Google Play Services, so a map view never gets its map: GetMapAsync calls nothing back, and
// initializing the SDK reports nothing.
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps;

[Register("com/google/android/gms/maps/MapView", DoNotGenerateAcw = true)]
public class MapView : Android.Widget.FrameLayout
{
    public MapView(Content.Context context)
        : base(context)
    {
    }

    public virtual void GetMapAsync(IOnMapReadyCallback callback)
    {
    }
}

[Register("com/google/android/gms/maps/OnMapReadyCallback", "", "Android.Gms.Maps.IOnMapReadyCallbackInvoker")]
public interface IOnMapReadyCallback : IJavaObject
{
    void OnMapReady(GoogleMap googleMap);
}

[Register("com/google/android/gms/maps/OnMapsSdkInitializedCallback", "", "Android.Gms.Maps.IOnMapsSdkInitializedCallbackInvoker")]
public interface IOnMapsSdkInitializedCallback : IJavaObject
{
    void OnMapsSdkInitialized(MapsInitializer.Renderer renderer);
}

[Register("com/google/android/gms/maps/MapsInitializer", DoNotGenerateAcw = true)]
public sealed class MapsInitializer : Java.Lang.Object
{
    MapsInitializer()
    {
    }

    /// <summary>Without Play Services the SDK cannot start: the answer is Play Services' missing.</summary>
    public static int Initialize(Content.Context context, Renderer preferredRenderer, IOnMapsSdkInitializedCallback callback)
        => Common.ConnectionResult.ServiceMissing;

    public enum Renderer
    {
        Legacy,
        Latest,
    }
}

/// <summary>The map a map view shows once Play Services hand it over, with the markers added to
/// it.</summary>
[Register("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw = true)]
public sealed class GoogleMap : Java.Lang.Object
{
    readonly List<Marker> markers = new List<Marker>();

    GoogleMap()
    {
    }

    public IInfoWindowAdapter InfoWindowAdapter { get; private set; }

    public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;

    public Marker AddMarker(MarkerOptions options)
    {
        var marker = new Marker(options, markers);
        markers.Add(marker);
        return marker;
    }

    public void SetInfoWindowAdapter(IInfoWindowAdapter adapter) => InfoWindowAdapter = adapter;

    [Register("com/google/android/gms/maps/GoogleMap$InfoWindowAdapter", "", "Android.Gms.Maps.GoogleMap/IInfoWindowAdapterInvoker")]
    public interface IInfoWindowAdapter : IJavaObject
    {
        Android.Views.View GetInfoContents(Marker marker);

        Android.Views.View GetInfoWindow(Marker marker);
    }

    public class InfoWindowClickEventArgs : EventArgs
    {
        public InfoWindowClickEventArgs(Marker marker)
        {
            Marker = marker;
        }

        public Marker Marker { get; }
    }
}
