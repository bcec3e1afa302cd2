using Android.Views;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay
{
    /// <summary>
    /// Gives the view an advanced overlay shows for each tracked barcode, and where it goes.
    /// </summary>
    public interface IBarcodeBatchAdvancedOverlayListener
    {
        View ViewForTrackedBarcode(BarcodeBatchAdvancedOverlay overlay, TrackedBarcode trackedBarcode);

        Anchor AnchorForTrackedBarcode(BarcodeBatchAdvancedOverlay overlay, TrackedBarcode trackedBarcode);

        PointWithUnit OffsetForTrackedBarcode(BarcodeBatchAdvancedOverlay overlay, TrackedBarcode trackedBarcode);
    }
}
