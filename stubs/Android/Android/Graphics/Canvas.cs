// Stand-in for the Android platform (see README): a canvas that draws into a bitmap. No Java runs:
// it makes no Java object and reports a zero size.
using Android.Runtime;

namespace Android.Graphics;

[Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
public class Canvas : Java.Lang.Object
{
    public Canvas(Bitmap bitmap)
    {
    }

    public virtual int Width => 0;

    public virtual int Height => 0;
}
