// Stand-in for the Calligraphy package (see README): the app's default font. Its configuration holds
// the font path the app set (none unless it initializes one), and a font is loaded from the app's
// assets; a font the app does not ship loads as none (null), as Calligraphy answers.
using Android.Content.Res;
using Android.Graphics;

namespace Calligraphy;

public class CalligraphyConfig
{
    static CalligraphyConfig config = new CalligraphyConfig(null);

    CalligraphyConfig(string fontPath)
    {
        FontPath = fontPath;
    }

    public string FontPath { get; }

    public static CalligraphyConfig Get() => config;

    public static void InitDefault(CalligraphyConfig calligraphyConfig) => config = calligraphyConfig;

    public class Builder
    {
        string fontPath;

        public Builder SetDefaultFontPath(string defaultFontAssetPath)
        {
            fontPath = defaultFontAssetPath;
            return this;
        }

        public CalligraphyConfig Build() => new CalligraphyConfig(fontPath);
    }
}

public static class TypefaceUtils
{
    public static Typeface Load(AssetManager assetManager, string filePath) => assetManager?.List(Path.GetDirectoryName(filePath)).Contains(Path.GetFileName(filePath)) == true ? Typeface.CreateFromAsset(assetManager, filePath) : null;
}
