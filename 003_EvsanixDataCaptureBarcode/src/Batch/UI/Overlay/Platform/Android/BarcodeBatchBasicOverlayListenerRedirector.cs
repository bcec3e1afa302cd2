/*
 * Adapts a managed basic-overlay listener to the Java-facing listener interface. Each callback
 * wraps the native TrackedBarcodeProxy in a new TrackedBarcode and forwards it, together with the
 * managed overlay stored at construction, to the managed listener, and any brush it returns is
 * unwrapped back to its native proxy.
 */
using Android.Runtime;

using Java.Lang;

using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Platform.Android;

using Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Internals;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android
{
    internal sealed class BarcodeBatchBasicOverlayListenerRedirector : Java.Lang.Object, IBarcodeBatchBasicOverlayListenerProxy
    {
        private readonly IBarcodeBatchBasicOverlayListener redirector;
        private readonly BarcodeBatchBasicOverlay overlay;

        /// <summary>
        /// Both arguments pass through ArgumentValidation.RequireNotNull before being stored, so a
        /// missing listener or overlay is caught here rather than during a later callback.
        /// </summary>
        public BarcodeBatchBasicOverlayListenerRedirector(IBarcodeBatchBasicOverlayListener listener, BarcodeBatchBasicOverlay overlay)
        {
            this.redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
            this.overlay = ArgumentValidation.RequireNotNull(overlay, nameof(overlay));
        }

        /// <summary>
        /// The proxy overlay parameter is ignored in favor of the stored managed overlay; a null
        /// brush, or one whose Implementation is not a BrushProxy, returns null to Java.
        /// </summary>
        public BrushProxy BrushForTrackedBarcode(BarcodeBatchBasicOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode)
        {
            Brush brush = redirector.BrushForTrackedBarcode(this.overlay, new TrackedBarcode(trackedBarcode));
            return brush?.Implementation as BrushProxy;
        }

        public void OnTrackedBarcodeTapped(BarcodeBatchBasicOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode)
        {
            // A new TrackedBarcode wrapper is created on every tap callback.
            redirector.OnTrackedBarcodeTapped(this.overlay, new TrackedBarcode(trackedBarcode));
        }
    }
}
