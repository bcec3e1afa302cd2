// Stand-in for the Android platform (see README): a colour filter that paints an image's pixels
// with one colour, by a Porter-Duff mode.
using Android.Runtime;

namespace Android.Graphics;

[Register("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
public class ColorFilter : Java.Lang.Object
{
}

[Register("android/graphics/PorterDuffColorFilter", DoNotGenerateAcw = true)]
public class PorterDuffColorFilter : ColorFilter
{
    public PorterDuffColorFilter(Color color, PorterDuff.Mode mode)
    {
        Color = color;
        Mode = mode;
    }

    public Color Color { get; }

    public PorterDuff.Mode Mode { get; }
}

[Register("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
public class PorterDuff : Java.Lang.Object
{
    public enum Mode
    {
        Clear,
        Src,
        Dst,
        SrcOver,
        DstOver,
        SrcIn,
        DstIn,
        SrcOut,
        DstOut,
        SrcAtop,
        DstAtop,
        Xor,
        Multiply,
    }
}
