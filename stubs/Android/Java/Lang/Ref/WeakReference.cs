// Stand-in for the Android platform (see README): a Java weak reference.
using Android.Runtime;

namespace Java.Lang.Ref;

[Register("java/lang/ref/WeakReference", DoNotGenerateAcw = true)]
public class WeakReference : Object
{
    protected WeakReference(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
