// Stand-in for the Android platform (see README): MAUI's Android build loads an image source as an
// Android Drawable, the platform image. No Java runs here, so no drawable can be made: the result is
// none, as when MAUI's image service cannot load a source.
using Android.Graphics.Drawables;

namespace Microsoft.Maui;

public static class AndroidImageSourceExtensions
{
    public static Task<IImageSourceServiceResult<Drawable>> GetPlatformImageAsync(this Controls.ImageSource imageSource, IMauiContext mauiContext)
        => Task.FromResult<IImageSourceServiceResult<Drawable>>(null);
}
