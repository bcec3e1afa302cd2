/*
 * A public overlay that forwards every property and per-barcode call to an
 * IBarcodeBatchAdvancedOverlay implementation resolved from Container. The static constructor
 * registers a factory that reads the "barcodeBatch" and "view" entries from the parameter
 * dictionary and builds the Android proxy. The instance constructor resolves the implementation
 * with those same keys, so the key names in both places must match. After resolving, it sets Owner
 * to this wrapper, so the implementation can reach the public object.
 */
using System.Collections.Generic;
using Android.Views;
using Evsanix.DataCapture.Barcode.Batch.Capture;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Internals;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay
{
  public class BarcodeBatchAdvancedOverlay : IDataCaptureOverlay
  {
    IDataCaptureOverlayProxy IDataCaptureOverlay.GetProxy()
    {
      // The cast assumes Implementation came from the registered Android factory; any other
      // implementation type throws InvalidCastException here.
      return (BarcodeBatchAdvancedOverlayProxy)Implementation;
    }

    static BarcodeBatchAdvancedOverlay()
    {
      Container.Register<IBarcodeBatchAdvancedOverlay>((p) =>
      {
        // A hard cast for the barcode batch, but `as` for the view, so a null view reaches
        // CreateProxy as null.
        var barcodeBatch = (BarcodeBatch)p["barcodeBatch"];
        var view = p["view"] as DataCaptureView;
        return BarcodeBatchAdvancedOverlayProxy.CreateProxy(barcodeBatch, view);
      });
    }

    internal IBarcodeBatchAdvancedOverlay Implementation { get; private set; }

    internal BarcodeBatchAdvancedOverlay(
      BarcodeBatch barcodeBatch,
      DataCaptureView view)
    {
      Implementation = Container.Resolve<IBarcodeBatchAdvancedOverlay>(
        new Dictionary<string, object?>() {{ "barcodeBatch", barcodeBatch }, { "view", view }}
      );      
      // Owner is set right after resolving, before any caller can use the overlay.
      Implementation.Owner = this;
    }

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.ui.overlay']/class[@name='BarcodeBatchAdvancedOverlay']/constructor[@name='BarcodeBatchAdvancedOverlay' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatch']]"
    public static BarcodeBatchAdvancedOverlay Create(BarcodeBatch barcodeBatch, DataCaptureView view)
    {
      // Only barcodeBatch is checked for null; the view is passed through as given.
      return new BarcodeBatchAdvancedOverlay(ArgumentValidation.RequireNotNull(barcodeBatch, nameof(barcodeBatch)), view);
    }

    public static BarcodeBatchAdvancedOverlay Create(BarcodeBatch barcodeBatch)
    {
      // With no view given, the proxy is built with a null view.
      return new BarcodeBatchAdvancedOverlay(ArgumentValidation.RequireNotNull(barcodeBatch, nameof(barcodeBatch)), null);
    }

    public IBarcodeBatchAdvancedOverlayListener? Listener
    {
      get {
        return Implementation.Listener;
      }

      set {
        Implementation.Listener = value;
      }
    }

    public bool ShouldShowScanAreaGuides 
    {
      get {
        return Implementation.ShouldShowScanAreaGuides;
      }

      set {
        Implementation.ShouldShowScanAreaGuides = value;
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.ui.overlay']/class[@name='BarcodeBatchAdvancedOverlay']/method[@name='setViewForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.data.TrackedBarcode'] and parameter[2][@type='android.view.View']]"
    public void SetViewForTrackedBarcode(TrackedBarcode trackedBarcode, View view)
    {
      // Only trackedBarcode is checked for null; the view goes to the implementation unchecked.
      Implementation.SetViewForTrackedBarcode(
        ArgumentValidation.RequireNotNull(trackedBarcode, nameof(trackedBarcode)), view
      );
    }

    public void SetAnchorForTrackedBarcode(TrackedBarcode trackedBarcode, Anchor anchor)
    {
      // Only trackedBarcode is checked for null; the anchor value is passed as given.
      Implementation.SetAnchorForTrackedBarcode(
        ArgumentValidation.RequireNotNull(trackedBarcode, nameof(trackedBarcode)), anchor
      );
    }

    public void SetOffsetForTrackedBarcode(TrackedBarcode trackedBarcode, PointWithUnit offset)
    {
      Implementation.SetOffsetForTrackedBarcode(
        ArgumentValidation.RequireNotNull(trackedBarcode, nameof(trackedBarcode)), offset
      );
    }

    public void ClearTrackedBarcodeViews()
    {
      // Clearing is done entirely by the implementation.
      Implementation.ClearTrackedBarcodeViews();
    }
  }
}
