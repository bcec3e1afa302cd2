/*
 * Wraps an existing Java object of the abstract overlay class in a concrete managed class, so
 * managed code can call it even when its real Java class has no managed counterpart. Each member
 * calls the Java method named in its Register attribute. It looks that method up in the shared
 * static _members table by a "name.signature" key and dispatches it virtually on this instance's
 * handle. Object results arrive as local references that the returned wrapper takes over.
 * Reference arguments go over as raw handles kept alive until the call returns, and string
 * arguments become Java strings whose local references are deleted afterwards.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay {
	/// <summary>
	/// Binds to the same Java class as the abstract base, and DoNotGenerateAcw stops a Java-side
	/// wrapper class being emitted, so this type only wraps Java instances and never subclasses
	/// them in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingBasicOverlayInvoker : NativeBarcodeTrackingBasicOverlay {
		/// <summary>
		/// One table for the whole type; method IDs are resolved from the __id keys below and
		/// cached here, and typeof of the invoker makes it the managed peer type for that Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay", typeof (NativeBarcodeTrackingBasicOverlayInvoker));

		/// <summary>
		/// Takes over a Java reference that already exists; transfer tells the base whether to
		/// adopt the caller's reference or make its own.
		/// </summary>
		public NativeBarcodeTrackingBasicOverlayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the invoker's own table makes every lookup in this class resolve against
			// the Java class through this type rather than the base.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker, the type recorded in _members, as the managed type tied to
			// these lookups.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultBrush {
			[global::Android.Runtime.Register ("getDefaultBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetDefaultBrushHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature; "()" means no
				// arguments and the part after it is the return class, and any mismatch with the
				// Java method makes the lookup fail at call time.
				const string __id = "getDefaultBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
				// Abstract invocation dispatches virtually, so the Java subclass's own override of
				// getDefaultBrush runs; null is passed because there are no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it, so no local reference is left behind in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setDefaultBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
			set {
				const string __id = "setDefaultBrush.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
				try {
					// A one-slot argument array on the stack, valid only during this call, which
					// is why the accessor is unsafe.
					var __args = stackalloc JniArgumentValue [1];
					// A null brush is sent as IntPtr.Zero, which Java sees as null; the cast to
					// Java.Lang.Object reaches the Handle property.
					__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has finished, so its Java
					// reference is not released while Java still reads the raw handle.
					GC.KeepAlive (value);
				}
			}
		}

		public override unsafe NativeBarcodeTrackingBasicOverlayListener Listener {
			[global::Android.Runtime.Register ("getListener", "()Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;", "GetGetListenerHandler")]
			get {
				const string __id = "getListener.()Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlayListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setListener", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;)V", "GetSetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_Handler")]
			set {
				const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// No cast is needed because the listener type derives from Java.Lang.Object
					// itself.
					__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		public override unsafe bool ShouldShowScanAreaGuides {
			[global::Android.Runtime.Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
			get {
				const string __id = "getShouldShowScanAreaGuides.()Z";
				// A Java boolean maps straight to bool, so there is no reference to take over or
				// release.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")]
			set {
				const string __id = "setShouldShowScanAreaGuides.(Z)V";
				// No try/finally here: a bool argument holds no object that must stay alive.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only: only getStyle is bound, so the style object is obtained from Java and cannot
		/// be replaced through this property.
		/// </summary>
		public override unsafe NativeBarcodeTrackingBasicOverlayStyle Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlayStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ()
		{
			const string __id = "asDataCaptureOverlay.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.Register ("clearTrackedBarcodeBrushes", "()V", "GetClearTrackedBarcodeBrushesHandler")]
		public override unsafe void ClearTrackedBarcodeBrushes ()
		{
			const string __id = "clearTrackedBarcodeBrushes.()V";
			// Passing null for the argument pointer matches the "()V" signature, which takes
			// nothing and returns nothing.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("getBoolProperty", "(Ljava/lang/String;)Z", "GetGetBoolProperty_Ljava_lang_String_Handler")]
		public override unsafe bool GetBoolProperty (string? p0)
		{
			const string __id = "getBoolProperty.(Ljava/lang/String;)Z";
			// Creates a new Java string as a local reference, which must be freed by hand because
			// no wrapper owns it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString ((string)p0!);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deleting in finally releases the Java string even when the call throws;
				// otherwise the local reference would stay in the JNI local table until the native
				// frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("setBoolProperty", "(Ljava/lang/String;Z)V", "GetSetBoolProperty_Ljava_lang_String_ZHandler")]
		public override unsafe void SetBoolProperty (string? p0, bool p1)
		{
			const string __id = "setBoolProperty.(Ljava/lang/String;Z)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString ((string)p0!);
			try {
				// Slot order must follow the signature "(Ljava/lang/String;Z)V": the property name
				// first, then the flag.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("setProfilingOverlay", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay;)V", "GetSetProfilingOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeProfilingOverlay_Handler")]
		public override unsafe void SetProfilingOverlay (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeProfilingOverlay? p0)
		{
			const string __id = "setProfilingOverlay.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null profiling overlay is sent as IntPtr.Zero; otherwise the handle is read
				// through a Java.Lang.Object cast.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("setTrackedBarcodeBrush", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode;Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
		public override unsafe void SetTrackedBarcodeBrush (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode? p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? p1)
		{
			const string __id = "setTrackedBarcodeBrush.(Lcom/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode;Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the tracked barcode and slot 1 the brush, the order the Java signature
				// lists them in; swapping them would send each handle to the wrong parameter.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay reachable until Java returns, since only their raw handles
				// were passed.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
