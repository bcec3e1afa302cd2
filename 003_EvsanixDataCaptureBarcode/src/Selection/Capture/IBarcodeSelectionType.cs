/*
 * Public selection type whose internal GetProxy returns its Android proxy.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Selection.Capture {

  public interface IBarcodeSelectionType {
    internal IBarcodeSelectionTypeProxy GetProxy();
  }
}
