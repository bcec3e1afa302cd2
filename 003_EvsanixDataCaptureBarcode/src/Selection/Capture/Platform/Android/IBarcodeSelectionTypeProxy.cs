using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Capture;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {
  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionType']"
  [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType", "", "Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionTypeProxyInvoker")]
  internal interface IBarcodeSelectionTypeProxy : global::Android.Runtime.IJavaObject {

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionType']/method[@name='_selectionTypeImpl' and count(parameter)=0]"
    [Register("_selectionTypeImpl", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;", "Get_selectionTypeImplHandler:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionTypeProxyInvoker, BraleNia")]
    global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionType _selectionTypeImpl ();

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionType']/method[@name='toJson' and count(parameter)=0]"
    [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionTypeProxyInvoker, BraleNia")]
    string ToJson ();
  }
}
