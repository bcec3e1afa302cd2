// Stand-in for the Android platform (see README): a channel that the app's notifications go to.
using Android.Runtime;

namespace Android.App;

[Register("android/app/NotificationChannel", DoNotGenerateAcw = true)]
public sealed class NotificationChannel : Java.Lang.Object
{
    public NotificationChannel(string id, string name, NotificationImportance importance)
    {
        Id = id;
        Name = name;
        Importance = importance;
    }

    public string Id { get; }

    public string Name { get; }

    public NotificationImportance Importance { get; }

    public string Description { get; set; }
}
