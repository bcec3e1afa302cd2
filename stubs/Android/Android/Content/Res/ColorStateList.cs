// Stand-in for the Android platform (see README): the colours a view shows in its states; here
// the one colour it shows (none when the view keeps its theme's).
using Android.Runtime;

namespace Android.Content.Res;

[Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
public class ColorStateList : Java.Lang.Object
{
    internal ColorStateList(Graphics.Color? color)
    {
        Color = color;
    }

    internal Graphics.Color? Color { get; }

    public static ColorStateList ValueOf(Graphics.Color color) => new ColorStateList(color);
}
