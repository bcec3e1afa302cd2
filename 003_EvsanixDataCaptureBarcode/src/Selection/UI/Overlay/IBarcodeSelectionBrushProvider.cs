/*
 * Public interface that maps a single barcode to the Brush used to draw it.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay {
  /// <summary>
  /// Interface to provide per-barcode style.
  /// </summary>
  public interface IBarcodeSelectionBrushProvider {
    /// <summary>
    /// Takes the public Barcode type, not the Android proxy, and returns the core Brush.
    /// </summary>
    Core.UI.Style.Brush BrushForBarcode(Barcode.Data.Barcode barcode);
  }
}
