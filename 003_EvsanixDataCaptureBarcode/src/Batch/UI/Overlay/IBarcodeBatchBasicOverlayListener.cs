using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay
{
    /// <summary>
    /// Chooses the brush of each tracked barcode on a basic overlay and hears taps on them.
    /// </summary>
    public interface IBarcodeBatchBasicOverlayListener
    {
        Brush BrushForTrackedBarcode(BarcodeBatchBasicOverlay overlay, TrackedBarcode trackedBarcode);

        void OnTrackedBarcodeTapped(BarcodeBatchBasicOverlay overlay, TrackedBarcode trackedBarcode);
    }
}
