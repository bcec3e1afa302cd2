// Stand-in for the Android platform (see README): a display's size and density. A new one is
// empty until a display fills it (Display.GetMetrics).
using Android.Runtime;

namespace Android.Util;

[Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
public class DisplayMetrics : Java.Lang.Object
{
    public float Density { get; set; }

    public int WidthPixels { get; set; }

    public int HeightPixels { get; set; }
}
