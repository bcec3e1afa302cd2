/*
 * Platform-side dot highlight style: one brush per pick state for normal drawing, and a separate
 * brush per state for selected highlights, each read and set independently.
 */
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodePickViewHighlightStyleDot"/>.
    /// </summary>
    internal interface IBarcodePickViewHighlightStyleDot : IOwner<BarcodePickViewHighlightStyleDot>
    {
        Brush GetBrushForState(BarcodePickState state);

        void SetBrushForState(Brush brush, BarcodePickState state);

        Brush GetSelectedBrushForState(BarcodePickState state);

        void SetSelectedBrushForState(Brush brush, BarcodePickState state);
    }
}
