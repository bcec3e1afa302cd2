/*
 * Declares the platform advanced overlay a BarcodeBatchAdvancedOverlay wraps. A listener supplies
 * the view, anchor and offset for each barcode, and setters fix these for one tracked barcode
 * directly. The interface also holds a switch for scan area guides and ClearTrackedBarcodeViews.
 */
using Android.Views;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodeBatchAdvancedOverlay"/>.
    /// </summary>
    internal interface IBarcodeBatchAdvancedOverlay : IOwner<BarcodeBatchAdvancedOverlay>
    {
        IBarcodeBatchAdvancedOverlayListener Listener { get; set; }
        bool ShouldShowScanAreaGuides { get; set; }
        void SetViewForTrackedBarcode(TrackedBarcode trackedBarcode, View view);
        void SetAnchorForTrackedBarcode(TrackedBarcode trackedBarcode, Anchor anchor);
        void SetOffsetForTrackedBarcode(TrackedBarcode trackedBarcode, PointWithUnit offset);
        void ClearTrackedBarcodeViews();
    }
}
