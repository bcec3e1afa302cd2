/*
 * Platform-side dot-with-icons highlight style: per-state normal and selected brushes, per-state
 * icons given as a bitmap or a resource id, a fixed icon style, and an async style provider with a
 * switch that caches its responses.
 */
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodePickViewHighlightStyleDotWithIcons"/>.
    /// </summary>
    internal interface IBarcodePickViewHighlightStyleDotWithIcons : IOwner<BarcodePickViewHighlightStyleDotWithIcons>
    {
        BarcodePickIconStyle IconStyle { get; }

        IBarcodePickViewHighlightStyleAsyncProvider AsyncStyleProvider { get; set; }

        bool StyleResponseCacheEnabled { get; set; }

        Brush GetBrushForState(BarcodePickState state);

        void SetBrushForState(Brush brush, BarcodePickState state);

        Brush GetSelectedBrushForState(BarcodePickState state);

        void SetSelectedBrushForState(Brush brush, BarcodePickState state);

        void SetIconForState(Bitmap icon, BarcodePickState state);

        /// <summary>
        /// Takes an Android resource id instead of a Bitmap.
        /// </summary>
        void SetIconForState(int iconResource, BarcodePickState state);
    }
}
