// Stand-in for the Android platform (see README): an image held by Java. No Java runs: creating one
// gives what an absent Java class gives, no bitmap.
using Android.Runtime;

namespace Android.Graphics;

[Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
public sealed class Bitmap : Java.Lang.Object
{
    internal Bitmap(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public static Bitmap CreateBitmap(int width, int height, Config config) => null;

    /// <summary>The pixel formats, Java enum constants read from the absent Java class (none).</summary>
    [Register("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
    public sealed class Config : Java.Lang.Enum
    {
        internal Config(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static Config Argb8888 => null;
    }
}
