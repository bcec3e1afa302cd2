// Stand-in for the Android platform (see README): the message loop of a thread. An app always has
// the main thread's loop; its messages are Java's, and no Java runs here.
using Android.Runtime;

namespace Android.OS;

[Register("android/os/Looper", DoNotGenerateAcw = true)]
public sealed class Looper : Java.Lang.Object
{
    Looper()
    {
    }

    public static Looper MainLooper { get; } = new Looper();
}
