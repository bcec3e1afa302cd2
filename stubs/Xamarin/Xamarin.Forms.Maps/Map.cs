// Stand-in for the Xamarin.Forms.Maps package (see README): the Forms map with its pins, and its
// Android renderer on Google's map view. Without Play Services the map view never gets its map,
// so the renderer's map stays unset and no marker is made.
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms.Maps
{
    public readonly struct Position(double latitude, double longitude) : IEquatable<Position>
    {
        public double Latitude { get; } = latitude;

        public double Longitude { get; } = longitude;

        public bool Equals(Position other) => Latitude == other.Latitude && Longitude == other.Longitude;

        public override bool Equals(object obj) => obj is Position other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(Latitude, Longitude);

        public static bool operator ==(Position left, Position right) => left.Equals(right);

        public static bool operator !=(Position left, Position right) => !left.Equals(right);
    }

    public class Pin : Element
    {
        public Position Position { get; set; }

        public string Label { get; set; }

        public string Address { get; set; }
    }

    public class Map : View
    {
        /// <summary>
        /// A plain list gives no change notice, so the renderer makes markers only for the pins
        /// present when the map is ready, whereas Xamarin.Forms.Maps keeps pins in a collection
        /// that the renderer follows.
        /// </summary>
        public IList<Pin> Pins { get; } = new List<Pin>();
    }
}

namespace Xamarin.Forms.Maps.Android
{
    public class MapRenderer : ViewRenderer<Map, MapView>, IOnMapReadyCallback
    {
        public MapRenderer(Context context)
            : base(context)
        {
        }

        protected GoogleMap NativeMap { get; private set; }

        protected override void OnElementChanged(ElementChangedEventArgs<Map> e)
        {
            base.OnElementChanged(e);
            if (Control == null && e.NewElement != null)
            {
                var mapView = new MapView(Context);
                SetNativeControl(mapView);
                mapView.GetMapAsync(this);
            }
        }

        void IOnMapReadyCallback.OnMapReady(GoogleMap map) => OnMapReady(map);

        protected virtual void OnMapReady(GoogleMap map)
        {
            NativeMap = map;
            foreach (var pin in Element?.Pins ?? [])
            {
                map.AddMarker(CreateMarker(pin));
            }
        }

        protected virtual MarkerOptions CreateMarker(Pin pin)
            => new MarkerOptions().SetPosition(new LatLng(pin.Position.Latitude, pin.Position.Longitude)).SetTitle(pin.Label).SetSnippet(pin.Address);
    }
}
