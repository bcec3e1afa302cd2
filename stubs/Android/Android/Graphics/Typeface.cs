// Stand-in for the Android platform (see README): a font held by Java. No Java runs here: none is
// ever made or handed over.
using Android.Runtime;

namespace Android.Graphics;

[Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
public class Typeface : Java.Lang.Object
{
    protected Typeface(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
