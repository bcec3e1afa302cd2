/*
 * Binds a Java listener for taps on barcode highlights in the AR view. It exposes one callback
 * that managed code can implement and that is reached through the registered invoker.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android {

	[Register ("com/evsanix/datacapture/barcode/ar/ui/BarcodeArViewUiListener", "", "Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android.IBarcodeArViewUiListenerProxyInvoker")]
	internal interface IBarcodeArViewUiListenerProxy : IJavaObject {

		/// <summary>
		/// Receives four arguments in the JNI signature's order: the AR capture object, the tapped
		/// barcode, its highlight as the highlight interface binding, and the highlight's Android
		/// View. It returns nothing.
		/// </summary>
		[Register ("onHighlightForBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlight;Landroid/view/View;)V", "GetOnHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight_Landroid_view_View_Handler:Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android.IBarcodeArViewUiListenerProxyInvoker, BraleNia")]
		void OnHighlightForBarcodeTapped (global::Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.BarcodeArProxy barcodeAr, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode, global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy highlight, global::Android.Views.View highlightView);
	}
}
