namespace Pelralix.Mobile.CALVIREL.Services
{
    /// <summary>
    /// Where the device is (NetworkService.GetCurrentLocation).
    /// </summary>
    public class Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }

    /// <summary>
    /// The member's default location, which the service keeps (NetworkService.GetDefaultLocation).
    /// </summary>
    public struct UserLocation
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
