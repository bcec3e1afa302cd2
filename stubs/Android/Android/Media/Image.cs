// Stand-in for the Android platform (see README): a camera frame held by Java.
using Android.Runtime;

namespace Android.Media;

[Register("android/media/Image", DoNotGenerateAcw = true)]
public abstract class Image : Java.Lang.Object
{
    protected Image(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
