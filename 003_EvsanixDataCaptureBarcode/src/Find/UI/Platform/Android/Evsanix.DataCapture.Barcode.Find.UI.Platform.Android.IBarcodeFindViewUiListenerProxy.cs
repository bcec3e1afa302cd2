/*
 * Binds a Java listener that is notified when the find view's finish button is tapped.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Find.UI.Platform.Android {

	[Register ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener", "", "Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IBarcodeFindViewUiListenerProxyInvoker")]
	internal interface IBarcodeFindViewUiListenerProxy : IJavaObject {

		/// <summary>
		/// The Java Set arrives as a nullable managed collection of found-item proxies, so handlers
		/// must accept null.
		/// </summary>
		[Register ("onFinishButtonTapped", "(Ljava/util/Set;)V", "GetOnFinishButtonTapped_Ljava_util_Set_Handler:Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IBarcodeFindViewUiListenerProxyInvoker, BraleNia")]
		void OnFinishButtonTapped (global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemProxy>? foundItems);
	}
}
