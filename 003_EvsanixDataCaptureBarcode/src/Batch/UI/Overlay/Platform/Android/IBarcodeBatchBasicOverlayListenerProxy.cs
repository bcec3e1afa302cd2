/*
 * Binds the Java BarcodeBatchBasicOverlayListener interface. Java asks it for the brush to draw
 * each tracked barcode with and tells it when a tracked barcode is tapped. The Register attribute
 * names the invoker type that wraps Java objects implementing the interface.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeBatchBasicOverlayListener interface, which Java calls back on.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayListener", "", "Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.IBarcodeBatchBasicOverlayListenerProxyInvoker")]
    internal interface IBarcodeBatchBasicOverlayListenerProxy : IJavaObject, IJavaPeerable
    {
        BrushProxy BrushForTrackedBarcode(BarcodeBatchBasicOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode);

        void OnTrackedBarcodeTapped(BarcodeBatchBasicOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode);
    }
}
