/*
 * Receives Firebase Cloud Messaging pushes and device tokens for the app. Each incoming message is
 * shown as a notification that opens MainActivity, with the message's data as intent extras. A new
 * token is kept in the static DeviceToken. CheckIfTokenNeeded asks the backend by device
 * manufacturer and model, and deletes the current token when the answer is true.
 */
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using Firebase.Messaging;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Pelralix.Mobile.CALVIREL.Droid.Services
{
    [Service(Exported = true)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FirebaseMessagingServiceImpl : FirebaseMessagingService
    {
        // Set by OnNewToken; it stays null until Firebase delivers a token in this process.
        public static string DeviceToken;

        public override void OnMessageReceived(RemoteMessage message)
        {
            var data = message.Data;
            // GetNotification returns null for data-only messages, so title and body stay null for such a message.
            var title = message.GetNotification()?.Title;
            var body = message.GetNotification()?.Body;
            SendForeGroundNotification(title, body, data);
        }

        public override void OnNewToken(string p0)
        {
            base.OnNewToken(p0);
            DeviceToken = p0;
        }

        public static async Task CheckIfTokenNeeded()
        {
            // Does nothing while no member is signed in.
            if (AppData.IsAuthenticated)
            {
                // The device type is the manufacturer and model joined by a space.
                var isTokenNeeded = IsTokenNeededForMember(Build.Manufacturer + " " + Build.Model);
                await isTokenNeeded.ContinueWith(t => 
                {
                    if (t.Result == true)
                    {
                        // Reading t.Result rethrows a failed request inside the continuation, and
                        // the outer await then surfaces it as an AggregateException.
                        FirebaseMessaging.Instance.DeleteToken();
                    }
                });
            }
        }

        private static async Task<bool> IsTokenNeededForMember(string deviceType, CancellationToken token = default)
        {
            string url = $"{AppSettingsManager.Settings.BaseUrl}users/IsTokenNeededForMember?deviceType={deviceType}";
            return await DependencyService.Resolve<IApiManager>().GetSingleAsync<bool>(url, token);

        }

        void SendForeGroundNotification(string title, string message, IDictionary<string, string> data)
        {
            var intent = new Intent(this, typeof(MainActivity));
            // ClearTop closes any activities above an already running MainActivity instead of
            // stacking a new one on top.
            intent.AddFlags(ActivityFlags.ClearTop);
            // Every data pair becomes a string extra, so MainActivity reads the push payload from
            // its intent.
            foreach (var key in data.Keys)
            {
                intent.PutExtra(key, data[key]);
            }
            // Every push uses the same request code, and OneShot lets the intent be used only
            // once.
            var pendingIntent = PendingIntent.GetActivity(this, MainActivity.NOTIFICATION_ID, intent, PendingIntentFlags.OneShot);

            var notificationBuilder = new NotificationCompat.Builder(this, MainActivity.CHANNEL_ID)
                .SetSmallIcon(Resource.Mipmap.icon)
                .SetContentTitle(title)
                .SetContentText(message)
                .SetAutoCancel(true)
                .SetContentIntent(pendingIntent);

            var notificationManager = NotificationManagerCompat.From(this);
            // Notify with the fixed NOTIFICATION_ID replaces any notification still shown from an
            // earlier push.
            notificationManager.Notify(MainActivity.NOTIFICATION_ID, notificationBuilder.Build());
        }
    }
}
