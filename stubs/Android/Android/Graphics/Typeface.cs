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

    Typeface(string assetPath)
    {
        AssetPath = assetPath;
    }

    /// <summary>The asset file the font was loaded from.</summary>
    public string AssetPath { get; }

    /// <summary>The font of an asset file the app ships; a missing one cannot be loaded.</summary>
    public static Typeface CreateFromAsset(Content.Res.AssetManager mgr, string path)
    {
        using (mgr.Open(path))
        {
            return new Typeface(path);
        }
    }
}
