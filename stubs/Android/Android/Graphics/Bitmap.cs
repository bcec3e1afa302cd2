// Stand-in for the Android platform (see README): an image held by Java, and the factory that
// decodes one. No Java runs: creating or decoding one gives what an absent Java class gives, no
// bitmap.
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

    public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) => null;

    public bool IsRecycled { get; private set; }

    public void Recycle() => IsRecycled = true;

    /// <summary>The pixel formats, Java enum constants read from the absent Java class (none).</summary>
    [Register("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
    public sealed class Config : Java.Lang.Enum
    {
        internal Config(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static Config Argb8888 => null;

        public static Config Rgb565 => null;
    }
}

[Register("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
public class BitmapFactory : Java.Lang.Object
{
    public static Bitmap DecodeResource(Content.Res.Resources res, int id, Options opts) => null;

    [Register("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
    public class Options : Java.Lang.Object
    {
        public int InSampleSize { get; set; }

        public Bitmap.Config InPreferredConfig { get; set; }

        public bool InPurgeable { get; set; }

        public bool InInputShareable { get; set; }
    }
}
