/*
 * Lets managed code call a Java NativeBarcodeFindListener object through its JNI handle. Each
 * override packs at most one argument, the managed wrapper's handle, into a JNI argument buffer.
 * It then passes the call to the shared _members table, keyed by the Java method name and
 * signature, which runs the Java object's own implementation. The handle given to the constructor
 * picks that Java object, and no per-instance state is kept beyond it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindListener", DoNotGenerateAcw=true)]
	internal class NativeBarcodeFindListenerInvoker : global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener {

		/// <summary>
		/// Wraps an existing Java listener object; with TransferLocalRef this wrapper takes over
		/// the reference passed in, with DoNotTransfer the caller keeps ownership of it.
		/// </summary>
		public NativeBarcodeFindListenerInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Static member table keyed by the Java class name; every forwarding method below looks up
		/// its Java method here by the name-plus-signature string, so those strings must match the
		/// Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindListener", typeof (NativeBarcodeFindListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.RegisterAttribute ("onItemListUpdatedInternal", "(Ljava/util/HashSet;)V", "GetOnItemListUpdatedInternal_Ljava_util_HashSet_Handler")]
		public override unsafe void OnItemListUpdatedInternal (global::Java.Util.HashSet? p0)
		{
			// The identifier is the Java method name and its JNI signature joined by a dot: one
			// java.util.HashSet parameter, void return.
			const string __id = "onItemListUpdatedInternal.(Ljava/util/HashSet;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null set is sent as a zero handle, which Java receives as null; otherwise the
				// wrapper's existing JNI reference is passed, and no new reference is created.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Abstract dispatch resolves the method on the Java object's runtime class, so
				// whichever Java implementation backs this listener is the one that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned; without it the wrapper
				// could be collected and its handle released while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFind;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind_Handler")]
		public override unsafe void OnObservationStarted (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind? p0)
		{
			const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFind;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as the set callbacks: null becomes a zero handle, otherwise the
				// NativeBarcodeFind wrapper's handle is passed through.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFind;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind_Handler")]
		public override unsafe void OnObservationStopped (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind? p0)
		{
			const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFind;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Mirrors onObservationStarted; only the Java method name in the identifier
				// differs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("onSearchPaused", "(Ljava/util/HashSet;)V", "GetOnSearchPaused_Ljava_util_HashSet_Handler")]
		public override unsafe void OnSearchPaused (global::Java.Util.HashSet? p0)
		{
			const string __id = "onSearchPaused.(Ljava/util/HashSet;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("onSearchStarted", "()V", "GetOnSearchStartedHandler")]
		public override unsafe void OnSearchStarted ()
		{
			const string __id = "onSearchStarted.()V";
			// With no parameters there is no argument buffer and no object to keep alive, so null
			// is passed for the arguments and no try/finally is needed.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("onSearchStopped", "(Ljava/util/HashSet;)V", "GetOnSearchStopped_Ljava_util_HashSet_Handler")]
		public override unsafe void OnSearchStopped (global::Java.Util.HashSet? p0)
		{
			const string __id = "onSearchStopped.(Ljava/util/HashSet;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Mirrors onSearchPaused and onItemListUpdatedInternal; only the Java method name
				// in the identifier differs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
