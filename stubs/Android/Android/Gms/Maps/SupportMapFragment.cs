// Stand-in for Google Play Services (see README): the Maps SDK's map fragment, its options, camera
// moves and bounds. The device has no Google Play Services, so a map fragment never gets its map:
// GetMapAsync calls nothing back.
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/SupportMapFragment", DoNotGenerateAcw = true)]
    public class SupportMapFragment : AndroidX.Fragment.App.Fragment
    {
        public GoogleMapOptions Options { get; private set; }

        public static SupportMapFragment NewInstance(GoogleMapOptions options) => new SupportMapFragment { Options = options };

        public virtual void GetMapAsync(IOnMapReadyCallback callback)
        {
        }
    }

    [Register("com/google/android/gms/maps/GoogleMapOptions", DoNotGenerateAcw = true)]
    public sealed class GoogleMapOptions : Java.Lang.Object
    {
        public int MapType { get; private set; }

        public bool ZoomControlsEnabled { get; private set; }

        public bool CompassEnabled { get; private set; } = true;

        public GoogleMapOptions InvokeMapType(int mapType)
        {
            MapType = mapType;
            return this;
        }

        public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled)
        {
            ZoomControlsEnabled = enabled;
            return this;
        }

        public GoogleMapOptions InvokeCompassEnabled(bool enabled)
        {
            CompassEnabled = enabled;
            return this;
        }
    }

    /// <summary>A move of the map's camera: to a point at a zoom, or to show bounds.</summary>
    [Register("com/google/android/gms/maps/CameraUpdate", DoNotGenerateAcw = true)]
    public sealed class CameraUpdate : Java.Lang.Object
    {
        internal CameraUpdate(LatLng target, float zoom, LatLngBounds bounds)
        {
            Target = target;
            Zoom = zoom;
            Bounds = bounds;
        }

        public LatLng Target { get; }

        public float Zoom { get; }

        public LatLngBounds Bounds { get; }
    }

    [Register("com/google/android/gms/maps/CameraUpdateFactory", DoNotGenerateAcw = true)]
    public sealed class CameraUpdateFactory : Java.Lang.Object
    {
        CameraUpdateFactory()
        {
        }

        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate(latLng, zoom, null);

        public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int padding) => new CameraUpdate(null, 0, bounds);
    }
}

namespace Android.Gms.Maps.Model
{
    /// <summary>The smallest box holding the points it was built from.</summary>
    [Register("com/google/android/gms/maps/model/LatLngBounds", DoNotGenerateAcw = true)]
    public sealed class LatLngBounds : Java.Lang.Object
    {
        LatLngBounds(LatLng southwest, LatLng northeast)
        {
            Southwest = southwest;
            Northeast = northeast;
        }

        public LatLng Southwest { get; }

        public LatLng Northeast { get; }

        public sealed class Builder : Java.Lang.Object
        {
            readonly List<LatLng> points = new List<LatLng>();

            public Builder Include(LatLng point)
            {
                points.Add(point);
                return this;
            }

            /// <summary>Throws as Android's does when no point was included.</summary>
            public LatLngBounds Build()
            {
                if (points.Count == 0)
                {
                    throw new Java.Lang.IllegalStateException("no included points");
                }
                return new LatLngBounds(
                    new LatLng(points.Min(point => point.Latitude), points.Min(point => point.Longitude)),
                    new LatLng(points.Max(point => point.Latitude), points.Max(point => point.Longitude)));
            }
        }
    }
}
