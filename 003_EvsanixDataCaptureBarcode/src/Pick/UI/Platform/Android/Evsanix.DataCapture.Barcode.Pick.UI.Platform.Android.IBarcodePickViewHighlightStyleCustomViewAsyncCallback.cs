/*
 * Binds a Java callback that receives the response to a custom-view highlight style request.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {

	[Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewAsyncCallback", "", "Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewAsyncCallbackInvoker")]
	internal interface IBarcodePickViewHighlightStyleCustomViewAsyncCallback : IJavaObject {

		/// <summary>
		/// Maps to Java onData with a custom-view response proxy. Unlike the plain style callback,
		/// the managed name is OnData with no Proxy suffix.
		/// </summary>
		[Register ("onData", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewResponse;)V", "GetOnData_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewResponse_Handler:Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewAsyncCallbackInvoker, BraleNia")]
		void OnData (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleCustomViewResponseProxy response);
	}
}
