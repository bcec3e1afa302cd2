/*
 * A public basic overlay whose settings and per-barcode brush calls are all forwarded to an
 * IBarcodeBatchBasicOverlay implementation. The static constructor registers a Container factory
 * that reads the "barcodeBatch", "view" and "style" entries and builds the Android proxy from
 * them. The internal constructor resolves the implementation with those three keys and then sets
 * its Owner back to this wrapper. The four Create overloads differ only in which of view and style
 * they supply; an omitted one reaches the factory as null. Only barcodeBatch is checked for null.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Batch.Capture;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Internals;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Barcode.Batch.Data;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay
{
  /// <summary>
  /// A barcode batch overlay which uses a basic and static highlight for every tracked barcode.
  /// </summary>
  public class BarcodeBatchBasicOverlay : IDataCaptureOverlay
  {
    IDataCaptureOverlayProxy IDataCaptureOverlay.GetProxy()
    {
      // The cast assumes Implementation is the Android proxy that the registered factory produces;
      // any other type throws InvalidCastException.
      return (BarcodeBatchBasicOverlayProxy)Implementation;
    }

    static BarcodeBatchBasicOverlay()
    {
      Container.Register<IBarcodeBatchBasicOverlay>((p) =>
      {
        var barcodeBatch = (BarcodeBatch)p["barcodeBatch"];
        var view = p["view"] as DataCaptureView;
        // The nullable cast turns a stored null into a null style instead of throwing.
        var style = (BarcodeBatchBasicOverlayStyle?)p["style"];
        return BarcodeBatchBasicOverlayProxy.CreateProxy(barcodeBatch, view, style);
      });
    }

    internal IBarcodeBatchBasicOverlay Implementation { get; private set; }

    internal BarcodeBatchBasicOverlay(
      BarcodeBatch barcodeBatch,
      DataCaptureView? view,
      BarcodeBatchBasicOverlayStyle? style = null)
    {
      // The dictionary always contains all three keys, even when view or style is null, so the
      // factory's indexer lookups find every key.
      Implementation = Container.Resolve<IBarcodeBatchBasicOverlay>(
        new Dictionary<string, object?>() {{ "barcodeBatch", barcodeBatch }, { "view", view }, { "style", style }}
      );      
      Implementation.Owner = this;
    }

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.ui.overlay']/class[@name='BarcodeBatchBasicOverlay']/constructor[@name='BarcodeBatchBasicOverlay' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatch'] and parameter[2][@type='com.evsanix.datacapture.core.ui.DataCaptureView'] and parameter[3][@type='com.evsanix.datacapture.barcode.batch.ui.overlay.BarcodeBatchBasicOverlayStyle']]"
    public static BarcodeBatchBasicOverlay Create(
      BarcodeBatch barcodeBatch, DataCaptureView view, BarcodeBatchBasicOverlayStyle style)
    {
      return new BarcodeBatchBasicOverlay(ArgumentValidation.RequireNotNull(barcodeBatch, nameof(barcodeBatch)),
                                          view,
                                          style);
    }

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.ui.overlay']/class[@name='BarcodeBatchBasicOverlay']/constructor[@name='BarcodeBatchBasicOverlay' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatch'] and parameter[2][@type='com.evsanix.datacapture.barcode.batch.ui.overlay.BarcodeBatchBasicOverlayStyle']]"
    public static BarcodeBatchBasicOverlay Create(BarcodeBatch barcodeBatch, BarcodeBatchBasicOverlayStyle style)
    {
      // This overload passes an explicit null view with the given style.
      return new BarcodeBatchBasicOverlay(ArgumentValidation.RequireNotNull(barcodeBatch, nameof(barcodeBatch)),
                                          null,
                                          style);
    }

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.ui.overlay']/class[@name='BarcodeBatchBasicOverlay']/constructor[@name='BarcodeBatchBasicOverlay' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatch'] and parameter[2][@type='com.evsanix.datacapture.core.ui.DataCaptureView']]"
    public static BarcodeBatchBasicOverlay Create(BarcodeBatch barcodeBatch, DataCaptureView view)
    {
      // This overload leaves style at its default of null.
      return new BarcodeBatchBasicOverlay(ArgumentValidation.RequireNotNull(barcodeBatch, nameof(barcodeBatch)),
                                          view);
    }

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.ui.overlay']/class[@name='BarcodeBatchBasicOverlay']/constructor[@name='BarcodeBatchBasicOverlay' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatch']]"
    public static BarcodeBatchBasicOverlay Create(BarcodeBatch barcodeBatch)
    {
      // This overload gives both view and style as null.
      return new BarcodeBatchBasicOverlay(ArgumentValidation.RequireNotNull(barcodeBatch, nameof(barcodeBatch)), null);
    }

    public IBarcodeBatchBasicOverlayListener? Listener
    {
      get {
        return Implementation.Listener;
      }

      set {
        Implementation.Listener = value;
      }
    }

    public static Brush DefaultBrushForStyle(BarcodeBatchBasicOverlayStyle style)
    {
      // Delegates to the static delegate on the internal interface, which wraps the native default
      // brush for the style.
      return IBarcodeBatchBasicOverlay.DefaultBrushForStyle(style);
    }

    public Brush? Brush
    {
      get {
        // Nullable: the value depends only on what the implementation returns.
        return Implementation.Brush;
      }

      set {
        Implementation.Brush = value;
      }
    }

    /// <summary>
    /// Read-only; the style is only supplied through the constructor parameters.
    /// </summary>
    public BarcodeBatchBasicOverlayStyle Style => Implementation.Style;

    public void SetBrushForTrackedBarcode(TrackedBarcode trackedBarcode, Brush brush)
    {
      // Only trackedBarcode is checked for null; the brush is passed as given.
      Implementation.SetBrushForTrackedBarcode(
        ArgumentValidation.RequireNotNull(trackedBarcode, nameof(trackedBarcode)), brush
      );
    }

    public void ClearTrackedBarcodeBrushes()
    {
      // The implementation removes all per-barcode brushes that were set through
      // SetBrushForTrackedBarcode.
      Implementation.ClearTrackedBarcodeBrushes();
    }

    public bool ShouldShowScanAreaGuides 
    {
      get {
        return Implementation.ShouldShowScanAreaGuides;
      }

      set {
        // Stored only in the implementation; this wrapper keeps no copy of the value.
        Implementation.ShouldShowScanAreaGuides = value;
      }
    }
  }
}
