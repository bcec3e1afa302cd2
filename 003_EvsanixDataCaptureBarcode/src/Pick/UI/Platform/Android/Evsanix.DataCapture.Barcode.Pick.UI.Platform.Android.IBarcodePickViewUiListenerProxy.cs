/*
 * Binds a Java listener for the pick view's finish button.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {

	[Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener", "", "Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewUiListenerProxyInvoker")]
	internal interface IBarcodePickViewUiListenerProxy : IJavaObject {

		/// <summary>
		/// Per the JNI descriptor, receives the pick view as its proxy type and returns void.
		/// </summary>
		[Register ("onFinishButtonTapped", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V", "GetOnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler:Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewUiListenerProxyInvoker, BraleNia")]
		void OnFinishButtonTapped (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy view);
	}
}
