// Stand-in for the Android platform (see README): AndroidX's permission calls. Android asks the
// user (the host) and keeps the answer; a permission the host has not granted is denied.
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace AndroidX.Core.App;

[Register("androidx/core/app/ActivityCompat", DoNotGenerateAcw = true)]
public class ActivityCompat : Java.Lang.Object
{
    static readonly HashSet<string> granted = new HashSet<string>();

    /// <summary>The host's: it asks the user for the permissions and answers with those granted.</summary>
    public static event Func<Android.App.Activity, string[], Task<string[]>> PermissionsRequested;

    public static Permission CheckSelfPermission(Context context, string permission)
    {
        lock (granted)
        {
            return granted.Contains(permission) ? Permission.Granted : Permission.Denied;
        }
    }

    /// <summary>Asks for the permissions; the activity hears the answer in OnRequestPermissionsResult.</summary>
    public static async void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode)
    {
        var results = await Request(activity, permissions);
        activity.OnRequestPermissionsResult(requestCode, permissions, results);
    }

    /// <summary>Asks the host for the permissions not granted yet; their states, in order.</summary>
    public static async Task<Permission[]> Request(Android.App.Activity activity, string[] permissions)
    {
        var asked = permissions.Where(permission => CheckSelfPermission(activity, permission) != Permission.Granted).ToArray();
        var answer = asked.Length == 0 || PermissionsRequested is null ? [] : await PermissionsRequested(activity, asked);
        lock (granted)
        {
            granted.UnionWith(answer ?? []);
        }
        return permissions.Select(permission => CheckSelfPermission(activity, permission)).ToArray();
    }
}
