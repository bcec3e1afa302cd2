/*
 * Internal contract for a rectangular pick highlight style with icons, tied through IOwner to the
 * public BarcodePickViewHighlightStyleRectangularWithIcons type. Brushes are kept per
 * BarcodePickState in two sets, normal and selected, and each set has its own getter and setter.
 */
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.UI;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals {
  internal interface IBarcodePickViewHighlightStyleRectangularWithIcons : IOwner<BarcodePickViewHighlightStyleRectangularWithIcons> {
    BarcodePickIconStyle IconStyle { get; }

    Core.UI.Style.Brush GetBrushForState(BarcodePickState state);

    void SetBrushForState(Core.UI.Style.Brush brush, Capture.BarcodePickState state);

    Core.UI.Style.Brush GetSelectedBrushForState(BarcodePickState state);

    void SetSelectedBrushForState(Core.UI.Style.Brush brush, Capture.BarcodePickState state);

    #nullable enable
    /// <summary>
    /// The bitmap parameter is nullable, so null may be passed for a state; the next overload takes
    /// an integer resource instead.
    /// </summary>
    void SetIconForState(Android.Graphics.Bitmap? icon, BarcodePickState state);

    void SetIconForState(int iconResource, BarcodePickState state);

    /// <summary>
    /// Nullable and settable, so the style can run with no async provider.
    /// </summary>
    IBarcodePickViewHighlightStyleAsyncProvider? AsyncStyleProvider { get; set; }
    #nullable restore

    bool StyleResponseCacheEnabled { get; set; }
  }
}
