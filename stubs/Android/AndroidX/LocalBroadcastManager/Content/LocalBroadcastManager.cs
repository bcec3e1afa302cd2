// Stand-in for the Android platform (see README): AndroidX's broadcasts within the app. A broadcast
// reaches, on the main thread, each registered receiver whose filter has the intent's action. There
// is one a process: the device makes a new one on the main thread of each program it starts.
using Android.Content;
using Android.Runtime;

namespace AndroidX.LocalBroadcastManager.Content;

[Register("androidx/localbroadcastmanager/content/LocalBroadcastManager", DoNotGenerateAcw = true)]
public sealed class LocalBroadcastManager : Java.Lang.Object
{
    static LocalBroadcastManager instance = new LocalBroadcastManager();

    readonly List<(BroadcastReceiver receiver, IntentFilter filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();
    readonly SynchronizationContext mainThread = SynchronizationContext.Current;

    Context context;

    public static LocalBroadcastManager GetInstance(Context context)
    {
        instance.context ??= context?.ApplicationContext ?? context;
        return instance;
    }

    public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
    {
        lock (receivers)
        {
            receivers.Add((receiver, filter));
        }
    }

    public void UnregisterReceiver(BroadcastReceiver receiver)
    {
        lock (receivers)
        {
            receivers.RemoveAll(entry => entry.receiver == receiver);
        }
    }

    /// <summary>Queues the intent for the receivers that take its action; false when none does.</summary>
    public bool SendBroadcast(Intent intent)
    {
        List<BroadcastReceiver> matching;
        lock (receivers)
        {
            matching = receivers.Where(entry => entry.filter.HasAction(intent.Action)).Select(entry => entry.receiver).ToList();
        }
        if (matching.Count == 0)
        {
            return false;
        }
        void Deliver(object _) => matching.ForEach(receiver => receiver.OnReceive(context, intent));
        if (mainThread is null)
        {
            Deliver(null);
        }
        else
        {
            mainThread.Post(Deliver, null);
        }
        return true;
    }
}
