// Stand-in for the Android platform (see README): the device's notification service. It keeps the
// channels the app creates and the notifications it posts; as on Android, creating an existing
// channel again keeps the first one's importance, and a notification replaces the one posted under
// its id.
using Android.Runtime;

namespace Android.App;

[Register("android/app/NotificationManager", DoNotGenerateAcw = true)]
public sealed class NotificationManager : Java.Lang.Object
{
    internal static readonly NotificationManager Instance = new NotificationManager();

    readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();
    readonly Dictionary<int, Notification> notifications = new Dictionary<int, Notification>();

    NotificationManager()
    {
    }

    public void CreateNotificationChannel(NotificationChannel channel)
    {
        channels.TryAdd(channel.Id, channel);
    }

    public void Notify(int id, Notification notification)
    {
        notifications[id] = notification;
    }
}
