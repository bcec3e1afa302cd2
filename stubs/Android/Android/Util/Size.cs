// Stand-in for the Android platform (see README): a width and height held by Java.
using Android.Runtime;

namespace Android.Util;

[Register("android/util/Size", DoNotGenerateAcw = true)]
public sealed class Size : Java.Lang.Object
{
    internal Size(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
