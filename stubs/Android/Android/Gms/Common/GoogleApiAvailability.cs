// Stand-in for Google Play Services (see README): whether the device has them. The device has no
// Google Play Services and no app store to get them from, so they are missing and the user cannot
// resolve that.
using Android.Runtime;

namespace Android.Gms.Common;

[Register("com/google/android/gms/common/GoogleApiAvailability", DoNotGenerateAcw = true)]
public class GoogleApiAvailability : Java.Lang.Object
{
    GoogleApiAvailability()
    {
    }

    public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

    public virtual int IsGooglePlayServicesAvailable(Content.Context context) => ConnectionResult.ServiceMissing;

    public virtual bool IsUserResolvableError(int errorCode) => false;

    public virtual string GetErrorString(int errorCode) => errorCode switch
    {
        ConnectionResult.Success => "SUCCESS",
        ConnectionResult.ServiceMissing => "SERVICE_MISSING",
        _ => $"UNKNOWN_ERROR_CODE({errorCode})",
    };
}

[Register("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
public sealed class ConnectionResult : Java.Lang.Object
{
    public const int Success = 0;

    public const int ServiceMissing = 1;

    ConnectionResult()
    {
    }
}
