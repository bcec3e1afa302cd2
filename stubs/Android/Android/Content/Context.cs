// Stand-in for the Android platform (see README): the Android context that views are made in.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/Context", DoNotGenerateAcw = true)]
public abstract class Context : Java.Lang.Object
{
    protected Context()
    {
    }

    protected Context(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
