// Stand-in for the Android platform (see README): how text is painted, and the rectangle a layout
// hands out for a view's offsets.
using Android.Runtime;

namespace Android.Graphics;

[Flags]
public enum PaintFlags
{
    AntiAlias = 1,
    UnderlineText = 8,
    StrikeThruText = 16,
}

public enum TypefaceStyle
{
    Normal = 0,
    Bold = 1,
    Italic = 2,
    BoldItalic = 3,
}

[Register("android/graphics/Rect", DoNotGenerateAcw = true)]
public sealed class Rect : Java.Lang.Object
{
    public int Left { get; set; }

    public int Top { get; set; }

    public int Right { get; set; }

    public int Bottom { get; set; }

    public void Set(int left, int top, int right, int bottom)
    {
        Left = left;
        Top = top;
        Right = right;
        Bottom = bottom;
    }
}
