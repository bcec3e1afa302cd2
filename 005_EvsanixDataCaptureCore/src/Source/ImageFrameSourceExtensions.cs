using Android.Graphics;
using Android.Graphics.Drawables;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using System;
using System.Threading.Tasks;
using Bitmap = Android.Graphics.Bitmap;
using Canvas = Android.Graphics.Canvas;

namespace Evsanix.DataCapture.Core.Source;

public static class ImageFrameSourceExtensions
{
    /// <summary>
    /// Creates an <see cref="ImageFrameSource"/> from a MAUI <see cref="ImageSource"/>.
    /// </summary>
    /// <param name="imageSource">The MAUI image source.</param>
    /// <param name="mauiContext">The MAUI context.</param>
    /// <returns>A task that returns an <see cref="ImageFrameSource"/> if the image is valid; otherwise, null.</returns>
    public static async Task<ImageFrameSource?> CreateImageFrameSourceAsync(this ImageSource imageSource, IMauiContext mauiContext)
    {
        if (imageSource == null) throw new ArgumentNullException(nameof(imageSource));
        if (mauiContext == null) throw new ArgumentNullException(nameof(mauiContext));

        // A null result or null Value gives null rather than an exception.
        var result = await imageSource.GetPlatformImageAsync(mauiContext);
        if (result?.Value == null) return null;

        // Case 1: BitmapDrawable
        if (result.Value is BitmapDrawable bitmapDrawable)
        {
            // A bitmap-backed drawable is passed on without redrawing, and a null bitmap gives
            // null.
            var bitmap = bitmapDrawable.Bitmap;
            return bitmap == null ? null : ImageFrameSource.Create(bitmap);
        }

        // Case 2: General Drawable (VectorDrawable, AdaptiveIconDrawable, etc.)
        var drawable = result.Value;
        // Drawables without an intrinsic size report -1 and cannot be rasterised here, so they
        // fall through to null.
        if (drawable.IntrinsicWidth > 0 && drawable.IntrinsicHeight > 0)
        {
            // ARGB_8888 keeps alpha at 4 bytes per pixel, so a 48x48 drawable needs 9216 bytes.
            var bitmap = Bitmap.CreateBitmap(drawable.IntrinsicWidth, drawable.IntrinsicHeight, Bitmap.Config.Argb8888);
            if (bitmap == null) return null;
            var canvas = new Canvas(bitmap);
            // Bounds must be set before Draw, because a drawable with empty bounds draws nothing.
            drawable.SetBounds(0, 0, canvas.Width, canvas.Height);
            drawable.Draw(canvas);
            return ImageFrameSource.Create(bitmap);
        }

        return null;
    }

    /// <summary>
    /// Creates an <see cref="ImageFrameSource"/> from a MAUI <see cref="Image"/> control.
    /// </summary>
    /// <param name="image">The image control.</param>
    /// <param name="mauiContext">The MAUI context.</param>
    /// <returns>A task that returns an <see cref="ImageFrameSource"/> if the image is valid; otherwise, null.</returns>
    public static async Task<ImageFrameSource?> CreateImageFrameSourceAsync(this Image image, IMauiContext mauiContext)
    {
        if (image == null) throw new ArgumentNullException(nameof(image));
        // A missing Source throws because it is treated as misuse, while a source that cannot be
        // resolved returns null.
        if (image.Source == null) throw new InvalidOperationException("Image control does not have a Source set.");
        return await image.Source.CreateImageFrameSourceAsync(mauiContext);
    }
}
