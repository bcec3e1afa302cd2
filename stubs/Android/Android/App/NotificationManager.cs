// Stand-in for the Android platform (see README): the device's notification service. It keeps the
// channels the app creates; as on Android, creating an existing channel again keeps the first one's
// importance.
using Android.Runtime;

namespace Android.App;

[Register("android/app/NotificationManager", DoNotGenerateAcw = true)]
public sealed class NotificationManager : Java.Lang.Object
{
    internal static readonly NotificationManager Instance = new NotificationManager();

    readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();

    NotificationManager()
    {
    }

    public void CreateNotificationChannel(NotificationChannel channel)
    {
        channels.TryAdd(channel.Id, channel);
    }
}
