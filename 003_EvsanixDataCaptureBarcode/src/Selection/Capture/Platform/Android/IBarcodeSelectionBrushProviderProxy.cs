using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {
  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionBrushProvider']"
  [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider", "", "Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxyInvoker")]
  internal interface IBarcodeSelectionBrushProviderProxy : global::Android.Runtime.IJavaObject {
    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionBrushProvider']/method[@name='brushForBarcode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Barcode']]"
    [Register("brushForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_Handler:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxyInvoker, BraleNia")]
    global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushForBarcode (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode);
  }
}
