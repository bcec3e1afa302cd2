/*
 * Plain bag of platform, OS and app version strings, with no notification and no Equals override.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class DeviceInfo
{
    public string OSPlatform { get; set; }

    public string Manufacturer { get; set; }

    public string OSVersion { get; set; }

    public string AppName { get; set; }

    public string AppVersion { get; set; }

    public string BuildVersion { get; set; }
}
