/*
 * Managed peer for a Java object implementing the BarcodeBatchBasicOverlayListener interface,
 * carrying calls in both directions over JNI. Outgoing calls look up a JNI method ID on the
 * instance's class once, pack the two arguments as JValues and invoke through JNIEnv. Incoming
 * calls arrive at static n_ methods through delegates that the Get...Handler methods create on
 * first request and cache. Those methods map raw handles to managed peers and call the interface
 * method on the target. The constructor validates the handle and keeps a global reference to the
 * instance's class until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.ui.overlay']/interface[@name='BarcodeBatchBasicOverlayListener']"
	[Register ("com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayListener", DoNotGenerateAcw=true)]
	internal class IBarcodeBatchBasicOverlayListenerProxyInvoker : Java.Lang.Object, IBarcodeBatchBasicOverlayListenerProxy {

		/// <summary>
		/// Class reference of the Java interface type, taken from _members and used by Validate for
		/// the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, used for method ID
		/// lookups; zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle; transfer states whether this side takes over
		/// the JNI reference.
		/// </summary>
		public static IBarcodeBatchBasicOverlayListenerProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeBatchBasicOverlayListenerProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface throws InvalidCastException naming both class names before any peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.batch.ui.overlay.BarcodeBatchBasicOverlayListener"));
			return handle;
		}

		/// <summary>
		/// The global reference is deleted at most once: resetting class_ref to zero makes a second
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeBatchBasicOverlayListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global one and the local is freed to release its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached marshalling delegate, shared by all instances; null until the handler method
		/// first builds it.
		/// </summary>
		static Delegate? cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once, wrapping n_BrushForTrackedBarcode, whose shape is four IntPtr
		/// arguments and an IntPtr result.
		/// </summary>
		static Delegate GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
		{
			if (cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == null)
				cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
			return cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		}

		/// <summary>
		/// Entry point when Java calls brushForTrackedBarcode. Incoming references are read with
		/// DoNotTransfer because Java keeps ownership of them. The managed brush is returned to
		/// Java as a local JNI handle.
		/// </summary>
		static IntPtr n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.IBarcodeBatchBasicOverlayListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayProxy> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
			var trackedBarcode = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.ToLocalJniHandle (__this.BrushForTrackedBarcode (overlay, trackedBarcode));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayProxy? overlay, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// The lookup uses the method name and its JNI signature, which must match the Java
			// declaration exactly: two object parameters and a Brush result.
			if (id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlay;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			// Arguments are built on the stack with no heap allocation; a null overlay or barcode
			// is sent to Java as a null reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// TransferLocalRef hands the returned local reference to the managed BrushProxy, which
			// becomes responsible for releasing it.
			var __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (JNIEnv.CallObjectMethod (Handle, id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate? cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the tap callback delegate once; its target takes the same four IntPtr arguments
		/// but returns nothing.
		/// </summary>
		static Delegate GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
		{
			if (cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == null)
				cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
			return cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		}

		/// <summary>
		/// Entry point when Java calls onTrackedBarcodeTapped; it converts handles like the brush
		/// callback but has no result to pass back.
		/// </summary>
		static void n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.IBarcodeBatchBasicOverlayListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayProxy> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
			var trackedBarcode = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTrackedBarcodeTapped (overlay, trackedBarcode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onTrackedBarcodeTapped method ID, looked up on first call.
		/// </summary>
		IntPtr id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		public unsafe void OnTrackedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android.BarcodeBatchBasicOverlayProxy? overlay, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// The signature ends in V, matching a void Java method; a mismatch would make
			// GetMethodID fail to find it.
			if (id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlay;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// CallVoidMethod discards any result, so nothing needs converting or releasing
			// afterwards.
			JNIEnv.CallVoidMethod  (Handle, id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Binds the JNI class name to this type; java_class_ref, JniPeerMembers and ThresholdType
		/// all read from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayListener", typeof (IBarcodeBatchBasicOverlayListenerProxyInvoker));

	}

}

#pragma warning restore 1591
