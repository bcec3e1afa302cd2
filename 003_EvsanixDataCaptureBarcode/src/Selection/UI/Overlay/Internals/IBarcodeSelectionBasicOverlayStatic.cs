/*
 * Contract for the default brushes of the basic selection overlay. For each of the aimed,
 * selected, selecting and tracked states, one method turns an overlay style into a Brush. A paired
 * method registers the function that does that. A lookup depends on its provider having been
 * registered first.
 */
using System;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Internals
{
    /// <summary>
    /// Gives the basic selection overlay's default brushes for each of its styles.
    /// </summary>
    internal interface IBarcodeSelectionBasicOverlayStatic
    {
        Brush DefaultAimedBrushForStyle(BarcodeSelectionBasicOverlayStyle style);

        void RegisterDefaultAimedBrushProvider(Func<BarcodeSelectionBasicOverlayStyle, Brush> provider);

        Brush DefaultSelectedBrushForStyle(BarcodeSelectionBasicOverlayStyle style);

        void RegisterDefaultSelectedBrushProvider(Func<BarcodeSelectionBasicOverlayStyle, Brush> provider);

        Brush DefaultSelectingBrushForStyle(BarcodeSelectionBasicOverlayStyle style);

        void RegisterDefaultSelectingBrushProvider(Func<BarcodeSelectionBasicOverlayStyle, Brush> provider);

        Brush DefaultTrackedBrushForStyle(BarcodeSelectionBasicOverlayStyle style);

        void RegisterDefaultTrackedBrushProvider(Func<BarcodeSelectionBasicOverlayStyle, Brush> provider);
    }
}
