/*
 * Binds a Java provider that answers pick highlight style requests asynchronously. Instead of
 * returning a style, it is handed a callback whose onData takes the response.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {

	[Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider", "", "Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxyInvoker")]
	internal interface BarcodePickViewHighlightStyleAsyncProviderProxy : IJavaObject {

		/// <summary>
		/// Returns void, so any style has to be delivered through the callback argument. The
		/// request type comes from the Pick.UI namespace, while the callback type comes from
		/// Pick.UI.Platform.Android.
		/// </summary>
		[Register ("styleForRequest", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncCallback;)V", "GetStyleForRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncCallback_Handler:Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxyInvoker, BraleNia")]
		void StyleForRequest (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleRequestProxy request, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncCallbackProxy callback);
	}
}
