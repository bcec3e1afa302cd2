/*
 * An adapter that implements the Java-side advanced overlay listener by forwarding each callback
 * to a managed IBarcodeBatchAdvancedOverlayListener. In place of the proxy overlay it receives, it
 * passes the managed overlay stored at construction, and it wraps each TrackedBarcodeProxy in a
 * new TrackedBarcode. Anchor and offset results are converted back to Java form with ToNative.
 */
using Android.Views;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;
using AnchorProxy = Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy;
using PointWithUnitProxy = Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android
{
  internal sealed class BarcodeBatchAdvancedOverlayListenerRedirector :
    Java.Lang.Object,
    IBarcodeBatchAdvancedOverlayListenerProxy
  {
    /// <summary>
    /// Despite its name, this field holds the managed listener that receives the forwarded calls.
    /// </summary>
    private readonly IBarcodeBatchAdvancedOverlayListener redirector;
    private readonly BarcodeBatchAdvancedOverlay overlay;

    public BarcodeBatchAdvancedOverlayListenerRedirector(IBarcodeBatchAdvancedOverlayListener listener,
                                                         BarcodeBatchAdvancedOverlay overlay)
    {
      // Both arguments are required, so every callback has a listener and a managed overlay to
      // pass.
      redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
      this.overlay = ArgumentValidation.RequireNotNull(overlay, nameof(overlay));
    }

    public AnchorProxy? AnchorForTrackedBarcode(
      BarcodeBatchAdvancedOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode)
    {
      // A new TrackedBarcode wrapper is created on every callback; it does not reuse an earlier
      // one for the same barcode.
      Anchor anchor = redirector.AnchorForTrackedBarcode(
        this.overlay, new TrackedBarcode(trackedBarcode)
      );
      // Converts the listener's managed Anchor into the Java AnchorProxy that the native overlay
      // expects.
      return anchor.ToNative();
    }

    public PointWithUnitProxy? OffsetForTrackedBarcode(
      BarcodeBatchAdvancedOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode, View view)
    {
      PointWithUnit offset = redirector.OffsetForTrackedBarcode(
        this.overlay, new TrackedBarcode(trackedBarcode)
      );
      // Converts the managed PointWithUnit offset into its Java proxy form.
      return offset.ToNative();
    }

    public View? ViewForTrackedBarcode(BarcodeBatchAdvancedOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode)
    {
      // An Android View is already a Java object, so it is returned without any conversion.
      View view = redirector.ViewForTrackedBarcode(this.overlay, new TrackedBarcode(trackedBarcode));

      return view;
    }
  }
}
