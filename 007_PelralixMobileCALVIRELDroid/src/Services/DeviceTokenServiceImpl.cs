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
        /// <summary>
        /// Returns the token cached by FirebaseMessagingServiceImpl; only when that is null or
        /// empty is Firebase asked directly, so the result can still be null if Firebase returns
        /// none.
        /// </summary>
        public async Task<string> GetToken()
        {
            var token = FirebaseMessagingServiceImpl.DeviceToken;

            if (string.IsNullOrEmpty(token))
            {
                var tokenTask = FirebaseMessaging.Instance.GetToken();
                var firebaseToken = await tokenTask;

                token = firebaseToken?.ToString();
            }

            return token; ;
        }

        public async Task RequestNewToken()
        {
            if (MainActivity.IsGooglePlayServicesInstalled())
            {
                // Auto-init is turned off before the delete so Firebase does not create a
                // replacement token on its own in the meantime.
                FirebaseMessaging.Instance.AutoInitEnabled = false;

                var task = FirebaseMessaging.Instance.DeleteToken();
                await task;

                // Subscribers listening for "PushToken" are told only after the delete finishes;
                // without Google Play Services nothing is deleted or sent.
                MessagingCenter.Send("PushToken", AppResources.PushNotificationSet);
            }
        }
    }
}
