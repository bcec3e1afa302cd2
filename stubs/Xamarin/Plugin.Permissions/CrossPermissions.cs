// Stand-in for the Plugin.Permissions package (see README): the app's runtime permissions, asked of
// Android (its ActivityCompat, which the host answers) over the current activity.

using AndroidX.Core.App;
using Plugin.CurrentActivity;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Unknown,
        Calendar,
        Camera,
        Contacts,
        Location,
        Microphone,
        Phone,
        Photos,
        Reminders,
        Sensors,
        Sms,
        Storage,
    }

    public enum PermissionStatus
    {
        Denied,
        Disabled,
        Granted,
        Restricted,
        Unknown,
    }
}

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();
    }

    public class PermissionsImplementation
    {
        /// <summary>Android's permission names of a permission group.</summary>
        static string[] Names(Permission permission)
            => permission switch
            {
                Permission.Camera => [Android.Manifest.Permission.Camera],
                Permission.Phone => [Android.Manifest.Permission.CallPhone],
                Permission.Location => [Android.Manifest.Permission.AccessFineLocation, Android.Manifest.Permission.AccessCoarseLocation],
                _ => [],
            };

        static PermissionStatus Status(IEnumerable<Android.Content.PM.Permission> results)
            => results.Any() && results.All(result => result == Android.Content.PM.Permission.Granted) ? PermissionStatus.Granted
                : results.Any() ? PermissionStatus.Denied : PermissionStatus.Unknown;

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            var context = CrossCurrentActivity.Current.Activity ?? Android.App.Application.Context;
            return Task.FromResult(Status(Names(permission).Select(name => ActivityCompat.CheckSelfPermission(context, name))));
        }

        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission)
        {
            var activity = CrossCurrentActivity.Current.Activity;
            return Task.FromResult(activity != null && Names(permission).Any(activity.ShouldShowRequestPermissionRationale));
        }

        /// <summary>Asks for the permissions not granted yet, and answers the state of each.</summary>
        public async Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            var activity = CrossCurrentActivity.Current.Activity;
            var statuses = new Dictionary<Permission, PermissionStatus>();
            foreach (var permission in permissions)
            {
                var names = Names(permission);
                // Permissions other than Camera, Phone and Location have no names, so they answer
                // Unknown without asking Android, whereas Plugin.Permissions maps Calendar,
                // Contacts, Microphone, Storage and the others to their manifest permissions and
                // requests them.
                statuses[permission] = activity is null || names.Length == 0
                    ? PermissionStatus.Unknown
                    : Status(await ActivityCompat.Request(activity, names));
            }
            return statuses;
        }
    }
}
