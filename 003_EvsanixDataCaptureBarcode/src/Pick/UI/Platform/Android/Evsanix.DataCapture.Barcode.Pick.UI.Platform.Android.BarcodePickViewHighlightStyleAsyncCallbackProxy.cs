/*
 * Binds a Java callback that receives a highlight style response for the pick view.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {

	[Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncCallback", "", "Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncCallbackProxyInvoker")]
	internal interface BarcodePickViewHighlightStyleAsyncCallbackProxy : IJavaObject {

		/// <summary>
		/// The managed name OnDataProxy maps to Java onData. The connector string names a handler
		/// carrying the same Proxy suffix, so the two names move together.
		/// </summary>
		[Register ("onData", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse;)V", "GetOnDataProxy_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleResponse_Handler:Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncCallbackProxyInvoker, BraleNia")]
		void OnDataProxy (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleResponseProxy result);
	}
}
