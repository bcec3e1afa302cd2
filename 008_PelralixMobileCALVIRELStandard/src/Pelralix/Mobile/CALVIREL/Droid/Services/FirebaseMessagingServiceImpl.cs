/*
 * Shows each incoming Firebase message as a local Android notification that reopens BaseActivity
 * with the message's data, and keeps each new registration token in a static property. A separate
 * static check, which runs only when the user is authenticated, asks the backend whether a token
 * is needed for this device and deletes the Firebase token when the answer is true. Notification
 * id, channel and icon come from BaseActivity.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Firebase.Messaging;
using static AndroidX.Core.App.NotificationCompat;
using AndroidX.Core.App;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Platform;
using Microsoft.Maui.Controls.Platform;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Droid.Services;

/// <summary>
/// Firebase delivers messages and token updates through this intent filter, and Exported lets the
/// system reach the service.
/// </summary>
[Service(Exported = true), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
public class FirebaseMessagingServiceImpl : FirebaseMessagingService
{
    public static string DeviceToken { get; set; }

    public override void OnMessageReceived(RemoteMessage message)
    {
        var data = message.Data;

        // Data-only messages have no notification part, so title and body can be null here.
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
        if (AppData.IsAuthenticated)
        {
            var deviceInfo = Build.Manufacturer + " " + Build.Model;

            await IsTokenNeededForMember(deviceInfo)
                .ContinueWith(t =>
                {
                    if (t.Result)
                    {
                        FirebaseMessaging.Instance.DeleteToken();
                    }
                });
        }
    }

    static async Task<bool> IsTokenNeededForMember(string deviceType, CancellationToken token = default)
    {
        // The path is appended straight to BaseUrl, so BaseUrl must end with a slash.
        var apiUrl = AppSettingsManager.Settings?.BaseUrl +
                     $"users/IsTokenNeededForMember?deviceType={deviceType}";

        var api = BaseMauiProgram.Services?.GetService<IApiManager>();

        return await api?.GetSingleAsync<bool>(apiUrl, token: token);
    }

    void SendForeGroundNotification(string? title, string? message, IDictionary<string, string> data)
    {
        Intent intent = new Intent(this, typeof(BaseActivity));

        // SingleTop reuses BaseActivity when it is already on top instead of stacking a new copy.
        intent.AddFlags(ActivityFlags.SingleTop);

        foreach (var key in data.Keys)
        {
            intent.PutExtra(key, data[key]);
        }

        // The request code is always NotificationId, so UpdateCurrent overwrites the extras of the
        // earlier pending intent with the latest message's data.
        var pendingIntent =
            PendingIntent.GetActivity(BaseActivity.CurrentContext,
                BaseActivity.NotificationId, intent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);

        var notificationBuilder = new Builder(this, BaseActivity.ThisChannelId)
            .SetSmallIcon(BaseActivity.GetSmallIcon())
            ?.SetContentTitle(title)
            ?.SetContentText(message)
            ?.SetAutoCancel(true)
            ?.SetContentIntent(pendingIntent);

        var notificationManager = NotificationManagerCompat.From(this);

        // A fixed id replaces the notification already shown instead of adding another.
        notificationManager?.Notify(BaseActivity.NotificationId, notificationBuilder?.Build());
    }
}
