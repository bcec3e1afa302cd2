/*
 * Binds a Java drawer interface used by the pick module's highlight UI. It declares Start and Stop
 * plus several overloads of A and B, each tied to a Java method by name and JNI descriptor.
 * Managed overloads resolve by parameter types, while Java tells same-named methods apart only by
 * descriptor. Each Register signature must therefore stay in step with the parameters declared
 * under it, or calls bind to the wrong Java method.
 */
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer {

	[Register ("com/evsanix/datacapture/barcode/internal/module/pick/ui/highlightdrawer/BarcodePickDrawer", "", "Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawerInvoker")]
	internal interface IBarcodePickDrawer : IJavaObject {

		/// <summary>
		/// Java name a with descriptor ()Z: no parameters and a boolean result.
		/// </summary>
		[Register ("a", "()Z", "GetAHandler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawerInvoker, BraleNia")]
		bool A ();

		/// <summary>
		/// The descriptor takes a pick highlight style object, bound here as its proxy type, and
		/// returns void.
		/// </summary>
		[Register ("a", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle;)V", "GetA_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle_Handler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawerInvoker, BraleNia")]
		void A (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy p0);

		/// <summary>
		/// Descriptor (I)V maps the Java int directly to a managed int.
		/// </summary>
		[Register ("a", "(I)V", "GetA_IHandler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawerInvoker, BraleNia")]
		void A (int p0);

		/// <summary>
		/// Uses the non-generic IList for the Java List, unlike the typed lists in the other
		/// bindings, so elements reach callers without a static element type.
		/// </summary>
		[Register ("a", "(Ljava/util/List;)V", "GetA_Ljava_util_List_Handler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawerInvoker, BraleNia")]
		void A (global::System.Collections.IList p0);

		/// <summary>
		/// Takes a tracked object and a pick state. B below has the same descriptor but a different
		/// Java name, so the two are distinct Java methods.
		/// </summary>
		[Register ("a", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedObject;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "GetA_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState_Handler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawerInvoker, BraleNia")]
		void A (global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedObject p0, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy p1);

		/// <summary>
		/// Java name b with descriptor ()V: no parameters and no result.
		/// </summary>
		[Register ("b", "()V", "GetBHandler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawerInvoker, BraleNia")]
		void B ();

		/// <summary>
		/// Shares A's tracked-object and pick-state parameters, but is bound to Java b.
		/// </summary>
		[Register ("b", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedObject;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V", "GetB_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState_Handler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawerInvoker, BraleNia")]
		void B (global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedObject p0, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy p1);

		/// <summary>
		/// Start and Stop map to the lowercase Java start and stop, both taking nothing and
		/// returning void.
		/// </summary>
		[Register ("start", "()V", "GetStartHandler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawerInvoker, BraleNia")]
		void Start ();

		[Register ("stop", "()V", "GetStopHandler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawerInvoker, BraleNia")]
		void Stop ();
	}
}
