/*
 * Supplies the Firebase push token and handles token reset and the notification permission.
 * GetToken prefers the token cached in FirebaseMessagingServiceImpl and asks Firebase only when
 * that cache is empty. RequestNewToken deletes the token, clears the cache, and announces the
 * change through MessagingCenter.
 */
using System;
using System.Threading.Tasks;
using Android.Gms.Extensions;
using Firebase.Messaging;
using Xamarin.Forms;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Services;


namespace Pelralix.Mobile.CALVIREL.Droid.Services
{
    public class DeviceTokenServiceImpl : IDeviceTokenService
    {
        public async Task<string> GetToken()
        {
            var token = FirebaseMessagingServiceImpl.DeviceToken;

            if (string.IsNullOrEmpty(token))
            {
                var tokenTask = FirebaseMessaging.Instance.GetToken();
                var firebaseToken = await tokenTask;

                // The awaited result is a Java object, so its string form is the token; a null
                // result gives null.
                token = firebaseToken?.ToString();
            }

            return token; ;
        }

        public async Task RequestNewToken()
        {
            if (MainActivity.IsGooglePlayServicesInstalled())
            {
                // Auto-init stays off while the token is deleted and is turned back on afterwards,
                // so Firebase can issue a new token.
                FirebaseMessaging.Instance.AutoInitEnabled = false;

                var task = FirebaseMessaging.Instance.DeleteToken();
                await task;

                FirebaseMessagingServiceImpl.DeviceToken = null;
                FirebaseMessaging.Instance.AutoInitEnabled = true;

                // The sender is the "PushToken" string and the message name is
                // PushNotificationSet, which subscribers must match.
                MessagingCenter.Send("PushToken", AppResources.PushNotificationSet);
            }
        }

        /// <summary>
        /// Notifications need the member's permission from Android 13.
        /// </summary>
        public Task<bool> IsNotificationPermissionGranted()
            => Task.FromResult(Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.Tiramisu
                || AndroidX.Core.Content.ContextCompat.CheckSelfPermission(Android.App.Application.Context, Android.Manifest.Permission.PostNotifications) == Android.Content.PM.Permission.Granted);

        /// <summary>
        /// Asks for the permission when it is missing; the callback gets whether it is granted so far.
        /// </summary>
        public async Task RequestNotificationPermission(Action<bool> callback)
        {
            if (!await IsNotificationPermissionGranted())
            {
                // Uses request code 0; the user's answer to the dialog is not awaited here.
                AndroidX.Core.App.ActivityCompat.RequestPermissions(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, new[] { Android.Manifest.Permission.PostNotifications }, 0);
            }

            callback?.Invoke(await IsNotificationPermissionGranted());
        }
    }
}
