// Stand-in for the Android platform (see README): posts work to a thread's message loop. The loop's
// queue is Java's and no Java runs here, so nothing is queued: Post answers false, as Android does
// for a loop that takes no more messages, and the action does not run.
using Android.Runtime;

namespace Android.OS;

[Register("android/os/Handler", DoNotGenerateAcw = true)]
public class Handler : Java.Lang.Object
{
    public Handler(Looper looper)
    {
        Looper = looper ?? throw new ArgumentNullException(nameof(looper));
    }

    public Looper Looper { get; }

    public bool Post(Action action) => false;
}
