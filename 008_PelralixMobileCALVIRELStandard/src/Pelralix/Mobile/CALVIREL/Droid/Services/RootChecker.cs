using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Droid.Services;

/// <summary>
/// A rooted Android device has an su binary (or the Superuser app) in one of the system's usual
/// places.
/// </summary>
public class RootChecker : IRootChecker
{
    private static readonly string[] SuPaths =
    {
        "/system/bin/su",
        "/system/xbin/su",
        "/sbin/su",
        "/system/sd/xbin/su",
        "/data/local/bin/su",
        "/data/local/xbin/su",
        "/system/app/Superuser.apk",
    };

    public bool IsDeviceRooted() => SuPaths.Any(File.Exists);
}
