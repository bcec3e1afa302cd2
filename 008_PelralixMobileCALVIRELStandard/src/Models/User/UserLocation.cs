/*
 * Fixed coordinates plus an editable zip code; JsonConstructor makes Newtonsoft build it through
 * the constructor, binding JSON values to matching parameter names.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class UserLocation
{
    [JsonConstructor]
    public UserLocation(double latitude, double longitude, string zipCode)
    {
        Latitude = latitude;
        Longitude = longitude;
        ZipCode = zipCode;
    }

    public double Latitude { get; }

    public double Longitude { get; }

    public string ZipCode { get; set; }
}
