/*
 * Lets managed code call a Java object that implements the barcode-batch advanced-overlay listener
 * interface, and lets Java call managed implementations of that interface. The constructor checks
 * the handle and keeps a global reference to the object's runtime class. Each outgoing method
 * looks up its JNI method ID on that class the first time it is called, packs its arguments as
 * JValues and wraps the returned local reference. Each static n_ method is the reverse path: it
 * resolves managed peers for the incoming handles, calls the interface method and hands the result
 * back as a local JNI handle. Dispose releases the class reference.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Views;

using Java.Interop;
using Android.Runtime;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android {
	/// <summary>
	/// Maps this type to the Java interface name; DoNotGenerateAcw=true means no Java-side wrapper
	/// class is produced for it, so it only wraps instances that already exist in Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlayListener", DoNotGenerateAcw=true)]
	internal class IBarcodeBatchAdvancedOverlayListenerProxyInvoker : Java.Lang.Object, IBarcodeBatchAdvancedOverlayListenerProxy {
		/// <summary>
		/// Peer metadata keyed to the Java interface itself; java_class_ref reads the interface
		/// class from it for the instance check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlayListener", typeof (IBarcodeBatchAdvancedOverlayListenerProxyInvoker));

		/// <summary>
		/// Handle of the interface class, not of the concrete implementing class; it is used only
		/// to test whether a handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// zeroed by Dispose; every method-ID lookup below uses it, so calls after Dispose have no
		/// valid class to look up on.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle; transfer says whether the caller gives up
		/// ownership of that JNI reference.
		/// </summary>
		public static IBarcodeBatchAdvancedOverlayListenerProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeBatchAdvancedOverlayListenerProxy> (handle, transfer)!;
		}

		/// <summary>
		/// Called as a base-constructor argument, so it runs before the Java.Lang.Object base is
		/// built; a handle whose object does not implement the interface raises
		/// InvalidCastException naming both class names, and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.batch.ui.overlay.BarcodeBatchAdvancedOverlayListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is released at most once: it is deleted only while non-zero
		/// and then reset to zero, so a repeated Dispose skips the delete before the base class
		/// releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is already set by the base constructor here, so GetObjectClass can query the
		/// wrapped object; the local reference it returns is only valid in the current JNI frame,
		/// hence it is promoted to a global reference and the local one is deleted at once.
		/// </summary>
		public IBarcodeBatchAdvancedOverlayListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed anchor callback; it stays null until the handler
		/// getter first runs and is reused afterwards.
		/// </summary>
		static Delegate? cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_AnchorForTrackedBarcode with JNINativeWrapper.CreateDelegate once and returns
		/// the same delegate on later calls; the delegate takes the JNI environment, the listener
		/// handle and two argument handles, and returns a handle.
		/// </summary>
		static Delegate GetAnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
		{
			if (cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == null)
				cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
			return cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		}

		/// <summary>
		/// Entry point for Java calling into a managed listener. All three handles belong to the
		/// caller's JNI frame, so peers are resolved with DoNotTransfer and no reference is freed
		/// here; the managed anchor is turned into a new local reference that Java receives as the
		/// return value.
		/// </summary>
		static IntPtr n_AnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			var __this = global::Java.Lang.Object.GetObject<IBarcodeBatchAdvancedOverlayListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<BarcodeBatchAdvancedOverlayProxy> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
			var trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AnchorForTrackedBarcode (overlay, trackedBarcode));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the Java method ID; zero means not yet looked up.
		/// </summary>
		IntPtr id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy? AnchorForTrackedBarcode (BarcodeBatchAdvancedOverlayProxy overlay, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
		{
			// The JNI signature must match the Java method exactly (overlay and tracked barcode
			// in, Anchor out), or the lookup fails.
			if (id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "anchorForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlay;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;");
			// One JValue slot per Java parameter, in signature order: index 0 is the overlay,
			// index 1 the tracked barcode.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// CallObjectMethod returns a local reference; TransferLocalRef hands it to the managed
			// wrapper so it is released there. The result carries no non-null assertion, matching
			// the nullable AnchorProxy return type.
			var __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (JNIEnv.CallObjectMethod  (Handle, id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed offset callback, created lazily like the anchor
		/// one but with one more handle parameter for the view.
		/// </summary>
		static Delegate? cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Landroid_view_View_Handler ()
		{
			if (cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Landroid_view_View_ == null)
				cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Landroid_view_View_);
			return cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Landroid_view_View_;
		}

		/// <summary>
		/// Same path as the anchor callback with a fourth handle for the Android View; the returned
		/// PointWithUnit proxy is turned into a local handle for Java.
		/// </summary>
		static IntPtr n_OffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<IBarcodeBatchAdvancedOverlayListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<BarcodeBatchAdvancedOverlayProxy> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
			var trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OffsetForTrackedBarcode (overlay, trackedBarcode, view));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache for offsetForTrackedBarcode, filled on the first call.
		/// </summary>
		IntPtr id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Landroid_view_View_;
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy OffsetForTrackedBarcode (BarcodeBatchAdvancedOverlayProxy overlay, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode, global::Android.Views.View view)
		{
			if (id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Landroid_view_View_ == IntPtr.Zero)
				id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "offsetForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlay;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;");
			// Three slots: overlay at index 0, tracked barcode at 1, view at 2, matching the order
			// in the signature string above.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			__args [2] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// Unlike the anchor and view calls, the result is asserted non-null to match the
			// non-nullable PointWithUnitProxy return type; a null from Java still yields null at
			// run time, since the assertion does no check.
			var __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy> (JNIEnv.CallObjectMethod  (Handle, id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed view callback; null until first requested.
		/// </summary>
		static Delegate? cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
		static Delegate GetViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
		{
			if (cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == null)
				cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
			return cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		}

		/// <summary>
		/// Resolves the listener, overlay and tracked barcode without taking ownership, asks the
		/// managed listener for its view and returns it to Java as a local handle.
		/// </summary>
		static IntPtr n_ViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			var __this = global::Java.Lang.Object.GetObject<IBarcodeBatchAdvancedOverlayListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<BarcodeBatchAdvancedOverlayProxy> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
			var trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ViewForTrackedBarcode (overlay, trackedBarcode));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache for viewForTrackedBarcode, zero until the first call.
		/// </summary>
		IntPtr id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		public unsafe global::Android.Views.View? ViewForTrackedBarcode (BarcodeBatchAdvancedOverlayProxy overlay, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
		{
			if (id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "viewForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlay;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Landroid/view/View;");
			// Two slots, overlay then tracked barcode, in the order the Java signature declares
			// them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// The returned local reference is owned by the View wrapper after TransferLocalRef;
			// the result may be null, as the nullable View return type allows.
			var __rm = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_ui_overlay_BarcodeBatchAdvancedOverlay_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}
	}
}
