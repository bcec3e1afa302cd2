/*
 * Supplies and refreshes the Firebase Cloud Messaging device token, gating refresh on notification
 * permission. GetToken prefers the copy cached in FirebaseMessagingServiceImpl.DeviceToken and
 * asks Firebase only when that is empty. RequestNewToken deletes the token and clears the cache,
 * reporting true through a stored callback. When Play Services or the permission is missing, it
 * asks for permission instead, and a grant leads back into RequestNewToken.
 */
using Android.Gms.Extensions;
using Firebase.Messaging;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Droid.Services;

public class DeviceTokenServiceImpl : IDeviceTokenService
{
   
    public async Task<string> GetToken()
    {
        var token = FirebaseMessagingServiceImpl.DeviceToken;
        return !string.IsNullOrEmpty(token) ? token : (await FirebaseMessaging.Instance.GetToken())?.ToString();
    }

    /// <summary>
    /// Set only by the public RequestNotificationPermission overload and kept for later calls; it
    /// gets true after a refresh and false after a denial.
    /// </summary>
    private Action<bool> _callback;

    public async Task RequestNewToken()
    {
        if (BaseActivity.IsGooglePlayServicesInstalled() && await IsNotificationPermissionGranted())
        {
            FirebaseMessaging.Instance.AutoInitEnabled = false;
            await FirebaseMessaging.Instance.DeleteToken();
            // Clearing the cache after deletion makes GetToken ask Firebase again rather than
            // return the deleted token.
            FirebaseMessagingServiceImpl.DeviceToken = null;
            FirebaseMessaging.Instance.AutoInitEnabled = true;
            _callback?.Invoke(true);
        }
        else
            await RequestNotificationPermission();
    }

    public async Task<bool> IsNotificationPermissionGranted()
    {
        return await Microsoft.Maui.ApplicationModel.Permissions.CheckStatusAsync<Microsoft.Maui.ApplicationModel.Permissions.PostNotifications>() ==
            PermissionStatus.Granted;
    }

    public async Task RequestNotificationPermission(Action<bool> callback)
    {
        _callback = callback;
        await RequestNotificationPermission();
    }

    private async Task RequestNotificationPermission()
    {
        // Below Android 13 (API 33), or when permission is already granted, nothing is requested
        // and the callback is not invoked.
        if (!await IsNotificationPermissionGranted() && OperatingSystem.IsAndroidVersionAtLeast(33))
        {
            var permissionResult = await Microsoft.Maui.ApplicationModel.Permissions.RequestAsync<Microsoft.Maui.ApplicationModel.Permissions.PostNotifications>();

            if (!permissionResult .Equals( PermissionStatus.Granted))
            {
                await Controls.UserDialogs.Maui.UserDialogs.Instance.AlertAsync("Permission Status",  "Notification permission was denied. Please enable it in settings.", "OK");
                _callback?.Invoke(false);
            }
            else
            {
                // Re-entry now finds permission granted; if Play Services is missing it comes back
                // here, sees the grant and returns, so the calls do not loop.
                await RequestNewToken();
            }
        }
    }
}
