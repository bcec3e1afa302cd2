using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Evsanix.DataCapture.Barcode.Capture;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {
  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionStrategy']"
  [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy", "", "Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxyInvoker")]
  internal interface IBarcodeSelectionStrategyProxy : global::Android.Runtime.IJavaObject {

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionStrategy']/method[@name='_selectionStrategyImpl' and count(parameter)=0]"
    [Register("_selectionStrategyImpl", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy;", "Get_selectionStrategyImplHandler:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxyInvoker, BraleNia")]
    global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionStrategy _selectionStrategyImpl ();

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionStrategy']/method[@name='toJson' and count(parameter)=0]"
    [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxyInvoker, BraleNia")]
    string ToJson ();
  }
}
