// Stand-in for the Android platform (see README): an intent that the app hands to the system to
// send later, such as a notification's tap.
using Android.Content;
using Android.Runtime;

namespace Android.App;

[Register("android/app/PendingIntent", DoNotGenerateAcw = true)]
public sealed class PendingIntent : Java.Lang.Object
{
    PendingIntent(Intent intent)
    {
        Intent = intent;
    }

    public Intent Intent { get; }

    public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent);
}

[Flags]
public enum PendingIntentFlags
{
    OneShot = 0x40000000,
    UpdateCurrent = 0x08000000,
    Immutable = 0x04000000,
}

/// <summary>A notification as the app built it.</summary>
[Register("android/app/Notification", DoNotGenerateAcw = true)]
public sealed class Notification : Java.Lang.Object
{
    internal Notification(string channelId, int smallIcon, string title, string text, bool autoCancel, PendingIntent contentIntent)
    {
        ChannelId = channelId;
        SmallIcon = smallIcon;
        Title = title;
        Text = text;
        AutoCancel = autoCancel;
        ContentIntent = contentIntent;
    }

    public string ChannelId { get; }

    public int SmallIcon { get; }

    public string Title { get; }

    public string Text { get; }

    public bool AutoCancel { get; }

    public PendingIntent ContentIntent { get; }
}
