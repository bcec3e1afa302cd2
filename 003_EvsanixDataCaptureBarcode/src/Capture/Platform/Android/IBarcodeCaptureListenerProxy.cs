using Android.Runtime;

using Java.Interop;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android;

/// <summary>
/// Binds to the existing Java interface BarcodeCaptureListener. DoNotGenerateAcw stops a Java
/// wrapper from being generated for the interface itself. Each member's Register attribute names a
/// Handler method on IBarcodeCaptureListenerProxyInvoker in the BraleNia assembly. Renaming such a
/// Handler method or the invoker type, or moving either to another assembly, stops that callback
/// from being bound. The signature strings must match the Java method descriptors exactly, for
/// example "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V" for onObservationStarted,
/// or method lookup fails at run time.
/// </summary>
[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", DoNotGenerateAcw=true)]
internal interface IBarcodeCaptureListenerProxy : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/interface[@name='BarcodeCaptureListener']/method[@name='onBarcodeScanned' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCapture'] and parameter[2][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureSession'] and parameter[3][@type='com.evsanix.datacapture.core.data.FrameData']]"
	[Register ("onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Capture.Platform.Android.IBarcodeCaptureListenerProxyInvoker, BraleNia")]
	void OnBarcodeScanned (Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy barcodeCapture, Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureSessionProxy session, Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy data);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/interface[@name='BarcodeCaptureListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCapture']]"
	[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler:Evsanix.DataCapture.Barcode.Capture.Platform.Android.IBarcodeCaptureListenerProxyInvoker, BraleNia")]
	void OnObservationStarted (Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy barcodeCapture);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/interface[@name='BarcodeCaptureListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCapture']]"
	[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler:Evsanix.DataCapture.Barcode.Capture.Platform.Android.IBarcodeCaptureListenerProxyInvoker, BraleNia")]
	void OnObservationStopped (Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy barcodeCapture);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/interface[@name='BarcodeCaptureListener']/method[@name='onSessionUpdated' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCapture'] and parameter[2][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureSession'] and parameter[3][@type='com.evsanix.datacapture.core.data.FrameData']]"
	[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Capture.Platform.Android.IBarcodeCaptureListenerProxyInvoker, BraleNia")]
	void OnSessionUpdated (Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy barcodeCapture, Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureSessionProxy session, Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy data);
}
