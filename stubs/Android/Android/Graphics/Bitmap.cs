// Stand-in for the Android platform (see README): an image held by Java.
using Android.Runtime;

namespace Android.Graphics;

[Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
public sealed class Bitmap : Java.Lang.Object
{
    internal Bitmap(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
