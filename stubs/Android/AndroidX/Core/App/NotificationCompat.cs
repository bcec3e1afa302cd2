// Stand-in for the Android platform (see README): AndroidX's notification builder and manager, which
// post a notification to the device's notification service.
using Android.App;
using Android.Content;
using Android.Runtime;

namespace AndroidX.Core.App;

/// <summary>
/// Builds a notification from the channel id, small icon, title, text, auto-cancel flag and content
/// intent set through the chained setters, then posts it under an id through the context's
/// notification service.
/// </summary>
[Register("androidx/core/app/NotificationCompat", DoNotGenerateAcw = true)]
public class NotificationCompat : Java.Lang.Object
{
    [Register("androidx/core/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
    public class Builder : Java.Lang.Object
    {
        readonly string channelId;
        int smallIcon;
        string title;
        string text;
        bool autoCancel;
        PendingIntent contentIntent;

        public Builder(Context context, string channelId)
        {
            this.channelId = channelId;
        }

        public virtual Builder SetSmallIcon(int icon)
        {
            smallIcon = icon;
            return this;
        }

        public virtual Builder SetContentTitle(string title)
        {
            this.title = title;
            return this;
        }

        public virtual Builder SetContentText(string text)
        {
            this.text = text;
            return this;
        }

        public virtual Builder SetAutoCancel(bool autoCancel)
        {
            this.autoCancel = autoCancel;
            return this;
        }

        public virtual Builder SetContentIntent(PendingIntent intent)
        {
            contentIntent = intent;
            return this;
        }

        public virtual Notification Build() => new Notification(channelId, smallIcon, title, text, autoCancel, contentIntent);
    }
}

[Register("androidx/core/app/NotificationManagerCompat", DoNotGenerateAcw = true)]
public sealed class NotificationManagerCompat : Java.Lang.Object
{
    readonly NotificationManager manager;

    NotificationManagerCompat(NotificationManager manager)
    {
        this.manager = manager;
    }

    public static NotificationManagerCompat From(Context context)
        => new NotificationManagerCompat((NotificationManager)context.GetSystemService(Context.NotificationService));

    public void Notify(int id, Notification notification) => manager.Notify(id, notification);
}
