/*
 * Binds a Java provider that supplies custom views for pick highlights asynchronously, replying
 * through a callback rather than a return value.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {

	[Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewProvider", "", "Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewProviderProxyInvoker")]
	internal interface IBarcodePickViewHighlightStyleCustomViewProviderProxy : IJavaObject {

		/// <summary>
		/// Takes the request and the custom-view callback interface, and returns void. Any response
		/// has to reach the caller through the callback's OnData.
		/// </summary>
		[Register ("customViewForRequest", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewAsyncCallback;)V", "GetCustomViewForRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewAsyncCallback_Handler:Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewProviderProxyInvoker, BraleNia")]
		void CustomViewForRequest (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleRequestProxy request, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewAsyncCallback callback);
	}
}
