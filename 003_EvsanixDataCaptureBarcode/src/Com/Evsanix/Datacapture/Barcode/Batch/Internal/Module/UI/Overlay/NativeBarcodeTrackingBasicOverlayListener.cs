/*
 * Defines the managed side of a Java listener with two callbacks: one returns a brush for a
 * tracked barcode and one reports a tapped tracked barcode. Calls run both ways. When Java calls a
 * managed subclass, the runtime asks the handler method named in each Register attribute for a
 * delegate; that delegate wraps a static n_ method, which turns raw JNI handles into wrappers and
 * calls the abstract member. When managed code holds a listener that was implemented in Java, the
 * invoker class packs the arguments for JNI and calls the Java method instead. Two static fields
 * cache one delegate per callback, built on first request.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener", DoNotGenerateAcw=true)]
	internal abstract class NativeBarcodeTrackingBasicOverlayListener : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table keyed by the Java listener class, shared by every instance and by the
		/// static members below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener", typeof (NativeBarcodeTrackingBasicOverlayListener));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Raw JNI class handle of the Java listener; new hides the inherited member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class handle taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java listener that already exists without creating a new one; the invoker
		/// reaches this constructor.
		/// </summary>
		protected NativeBarcodeTrackingBasicOverlayListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Registered as the Java no-argument constructor, so a Java object is created together
		/// with the managed one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTrackingBasicOverlayListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A nonzero Handle means a Java object is already attached, so creating a second one
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;
			// GetType is passed so the Java object is made for the runtime type of this instance,
			// which may be a subclass, using the "()V" constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is stored before FinishCreateInstance, so the managed object is already
			// linked to its Java object when construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::Android.Runtime.Register ("brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? BrushForTrackedBarcode (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode? p1);

		/// <summary>
		/// Cached delegate for the brush callback, shared by all instances; it stays null until the
		/// handler is first requested.
		/// </summary>
		static Delegate? cb_brushForTrackedBarcode_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode__Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;

		static Delegate? cb_onTrackedBarcodeTapped_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode__V;

		/// <summary>
		/// Its name is the third argument of the Register attribute on BrushForTrackedBarcode,
		/// which is how the runtime finds it.
		/// </summary>
		static Delegate GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Handler ()
		{
			if (cb_brushForTrackedBarcode_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode__Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
				cb_brushForTrackedBarcode_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode__Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_);
			return cb_brushForTrackedBarcode_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode__Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		}

		static IntPtr n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer because Java owns these references for the duration of the call; the
			// wrappers must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The result is turned into a new local reference that is returned to Java as the
			// method's result.
			var __ret = JNIEnv.ToLocalJniHandle (__this.BrushForTrackedBarcode (p0, p1));
			return __ret;
		}

		[global::Android.Runtime.Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode;)V", "GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Handler")]
		public abstract void OnTrackedBarcodeTapped (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode? p1);

		static Delegate GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Handler ()
		{
			// Same lazy caching as the brush handler, kept in its own field.
			if (cb_onTrackedBarcodeTapped_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode__V == null)
				cb_onTrackedBarcodeTapped_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_);
			return cb_onTrackedBarcodeTapped_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode__V;
		}

		static void n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Exceptions from the override are not caught in this method; only the wrapping
			// delegate created with JNINativeWrapper stands between them and Java.
			__this.OnTrackedBarcodeTapped (p0, p1);
		}

	}

	/// <summary>
	/// Used for listener objects implemented in Java: each abstract member is forwarded to the Java
	/// method instead of to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingBasicOverlayListenerInvoker : NativeBarcodeTrackingBasicOverlayListener {
		/// <summary>
		/// A separate table typed to the invoker, so its method lookups do not share the abstract
		/// base's cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener", typeof (NativeBarcodeTrackingBasicOverlayListenerInvoker));

		/// <summary>
		/// Adopts or copies an existing Java reference according to transfer; this type never
		/// creates Java objects.
		/// </summary>
		public NativeBarcodeTrackingBasicOverlayListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? BrushForTrackedBarcode (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode? p1)
		{
			// Uses the same "name.signature" key that the base's Register attribute declares for
			// this method.
			const string __id = "brushForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Null arguments become IntPtr.Zero, so Java receives null for either one.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Unlike the overlay getters there is no null-forgiving operator, so a null brush
				// from Java reaches the caller as null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the Java call returns, because only their
				// raw handles were passed.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode;)V", "GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Handler")]
		public override unsafe void OnTrackedBarcodeTapped (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode? p1)
		{
			const string __id = "onTrackedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : p1.Handle);
				// A void call with two object arguments, in the order given by the signature:
				// overlay first, then tracked barcode.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
