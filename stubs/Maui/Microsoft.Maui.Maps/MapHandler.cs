// Stand-in for the Microsoft.Maui.Maps package (see README): a map as a view, and its Android
// handler, whose platform view is the Maps SDK's map view (Google Play Services). The device has no
// Play Services, so the map view never gets its map.
using Android.Gms.Maps;
using Microsoft.Maui.Handlers;

namespace Microsoft.Maui.Maps
{
    public interface IMap : IView
    {
    }
}

namespace Microsoft.Maui.Maps.Handlers
{
    public interface IMapHandler : IViewHandler
    {
    }

    public class MapHandler : ViewHandler<IMap, MapView>, IMapHandler
    {
        public static IPropertyMapper<IMap, IMapHandler> Mapper = new PropertyMapper<IMap, IMapHandler>(ViewMapper);

        public MapHandler()
            : base(Mapper)
        {
        }

        protected override MapView CreatePlatformView() => new MapView(this.Context);
    }
}
