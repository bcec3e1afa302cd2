/*
 * Binds the Java BarcodeBatchAdvancedOverlayListener interface, which Java asks for an Android
 * View, an anchor and an offset for each tracked barcode. The offset call also receives the view,
 * so the offset can be worked out from it. The Register attribute names
 * IBarcodeBatchAdvancedOverlayListenerProxyInvoker as the type that wraps Java objects
 * implementing this interface.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeBatchAdvancedOverlayListener interface, which Java calls back on.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlayListener", "", "Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.IBarcodeBatchAdvancedOverlayListenerProxyInvoker")]
    internal interface IBarcodeBatchAdvancedOverlayListenerProxy : IJavaObject, IJavaPeerable
    {
        View ViewForTrackedBarcode(BarcodeBatchAdvancedOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode);

        AnchorProxy AnchorForTrackedBarcode(BarcodeBatchAdvancedOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode);

        PointWithUnitProxy OffsetForTrackedBarcode(BarcodeBatchAdvancedOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode, View view);
    }
}
