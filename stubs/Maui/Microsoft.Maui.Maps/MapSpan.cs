// Stand-in for the Microsoft.Maui.Maps package (see README): the map's region, distances and
// map types. A span is the area around a centre, in degrees of latitude and longitude.
namespace Microsoft.Maui.Maps;

public enum MapType { Street, Satellite, Hybrid }

public readonly struct Distance(double meters)
{
    const double MetersPerMile = 1609.344;

    public double Meters { get; } = meters;

    public static Distance FromMiles(double miles) => new(miles * MetersPerMile);
}

public class MapSpan(Location center, double latitudeDegrees, double longitudeDegrees)
{
    const double EarthRadiusMeters = 6371008.8;

    public Location Center { get; } = center;
    public double LatitudeDegrees { get; } = latitudeDegrees;
    public double LongitudeDegrees { get; } = longitudeDegrees;

    /// <summary>The span that reaches the radius from the centre in each direction.</summary>
    public static MapSpan FromCenterAndRadius(Location center, Distance radius)
    {
        var latitudeDegrees = radius.Meters / EarthRadiusMeters * 180 / Math.PI;
        // A degree of longitude shortens towards the poles.
        var longitudeDegrees = latitudeDegrees / Math.Cos(center.Latitude * Math.PI / 180);
        return new MapSpan(center, 2 * latitudeDegrees, 2 * longitudeDegrees);
    }
}
