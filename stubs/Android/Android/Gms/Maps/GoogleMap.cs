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

    public const int MapTypeNormal = 1;

    public IOnInfoWindowClickListener OnInfoWindowClickListener { get; private set; }

    public IOnMarkerClickListener OnMarkerClickListener { get; private set; }

    /// <summary>The space kept clear of the map's controls at each edge.</summary>
    public (int Left, int Top, int Right, int Bottom) Padding { get; private set; }

    public CameraUpdate Camera { get; private set; }

    public void SetOnInfoWindowClickListener(IOnInfoWindowClickListener listener) => OnInfoWindowClickListener = listener;

    public void SetOnMarkerClickListener(IOnMarkerClickListener listener) => OnMarkerClickListener = listener;

    public void SetPadding(int left, int top, int right, int bottom) => Padding = (left, top, right, bottom);

    public void MoveCamera(CameraUpdate update) => Camera = update;

    /// <summary>Takes every marker off the map.</summary>
    public void Clear() => markers.ToList().ForEach(marker => marker.Remove());

    [Register("com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener", "", "Android.Gms.Maps.GoogleMap/IOnInfoWindowClickListenerInvoker")]
    public interface IOnInfoWindowClickListener : IJavaObject
    {
        void OnInfoWindowClick(Marker marker);
    }

    [Register("com/google/android/gms/maps/GoogleMap$OnMarkerClickListener", "", "Android.Gms.Maps.GoogleMap/IOnMarkerClickListenerInvoker")]
    public interface IOnMarkerClickListener : IJavaObject
    {
        bool OnMarkerClick(Marker marker);
    }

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
