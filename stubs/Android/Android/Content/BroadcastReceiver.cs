// Stand-in for the Android platform (see README): a receiver of broadcast intents, the filter of the
// actions it takes, and its manifest entry.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
public abstract class BroadcastReceiver : Java.Lang.Object
{
    public abstract void OnReceive(Context context, Intent intent);
}

[Register("android/content/IntentFilter", DoNotGenerateAcw = true)]
public class IntentFilter : Java.Lang.Object
{
    readonly List<string> actions = new List<string>();

    public IntentFilter()
    {
    }

    public IntentFilter(string action)
    {
        AddAction(action);
    }

    public void AddAction(string action) => actions.Add(action);

    public bool HasAction(string action) => actions.Contains(action);
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class BroadcastReceiverAttribute : Attribute
{
    public bool Enabled { get; set; }

    public bool Exported { get; set; }
}
