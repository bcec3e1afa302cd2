/*
 * Lets Java and .NET call each other through a Java listener with two callbacks, observation
 * started and observation stopped, each taking the tracking object. The abstract class lets .NET
 * code subclass the listener. When Java calls a callback on such a subclass, the runtime gets a
 * delegate from the handler method named in the Register attribute. That delegate's static n_
 * method turns the raw JNI handles into managed peers and calls the abstract override. The invoker
 * class goes the other way: it wraps a listener that lives in Java and forwards each managed call
 * through JNI to the Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTrackingListener']"
	[Register ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingListener", DoNotGenerateAcw=true)]
	internal abstract class NativeBarcodeTrackingListener : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table for this Java class name, typed to the abstract class. It resolves the
		/// Java class and caches method lookups, and class_ref, JniPeerMembers, both threshold
		/// members and the constructor read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingListener", typeof (NativeBarcodeTrackingListener));

		/// <summary>
		/// One cached callback delegate per Java method, filled on first request by the matching
		/// handler. Keeping it in a static field keeps the delegate reachable, so it cannot be
		/// collected while Java holds the native entry point made from it.
		/// </summary>
		static Delegate? cb_onObservationStarted_OnObservationStarted_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking__V;
		static Delegate? cb_onObservationStopped_OnObservationStopped_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking__V;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTrackingListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.internal.module.capture.NativeBarcodeTracking']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking_Handler")]
		public abstract void OnObservationStarted (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking p0);

		/// <summary>
		/// Called by Java for onObservationStarted on a .NET subclass. native__this is the Java
		/// object being called and native_p0 the tracking argument as a JNI reference; both are
		/// mapped to managed peers before the override runs.
		/// </summary>
		private static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer looks up or wraps the peer without taking ownership of the reference,
			// which still belongs to the calling Java frame. The ! only silences the nullable
			// warning and does no check.
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument arrives as a zero handle, and GetObject then yields null, so
			// the override can receive null even though its parameter is not declared nullable.
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (p0);
		}

		/// <summary>
		/// Handler named in the Register attribute of OnObservationStarted. The runtime calls it
		/// when it registers native methods for a .NET subclass and binds the returned delegate to
		/// the Java method.
		/// </summary>
		private static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking_Handler ()
		{
			// Created once and reused afterwards. CreateDelegate wraps n_OnObservationStarted so
			// that a managed exception thrown inside it goes through the runtime's exception
			// handling instead of crossing JNI unhandled.
			if (cb_onObservationStarted_OnObservationStarted_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking__V == null)
				cb_onObservationStarted_OnObservationStarted_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking_));
			return cb_onObservationStarted_OnObservationStarted_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking__V;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTrackingListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.internal.module.capture.NativeBarcodeTracking']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking_Handler")]
		public abstract void OnObservationStopped (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking p0);

		/// <summary>
		/// Same peer lookup and dispatch as the started entry point, for onObservationStopped; a
		/// null native_p0 likewise arrives as a null p0.
		/// </summary>
		private static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (p0);
		}

		/// <summary>
		/// Handler for onObservationStopped, with the same create-once caching in its own static
		/// field.
		/// </summary>
		private static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking_Handler ()
		{
			if (cb_onObservationStopped_OnObservationStopped_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking__V == null)
				cb_onObservationStopped_OnObservationStopped_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking_));
			return cb_onObservationStopped_OnObservationStopped_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking__V;
		}

		/// <summary>
		/// JNI class handle for the listener Java class; new hides the base member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they follow the Java class
		/// name given there.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer says whether this peer takes over
		/// the given reference. The invoker's constructor chains here.
		/// </summary>
		protected NativeBarcodeTrackingListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTrackingListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java object exists, as when Java created
			// it and the runtime is activating its .NET peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type of this instance, so a .NET subclass
			// gets its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be attached before FinishCreateInstance runs the Java constructor,
			// so any call Java makes back into this object during construction finds its peer.
			// TransferLocalRef lets the peer take over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	/// <summary>
	/// Wraps a listener implemented in Java so managed code can call it through the abstract type.
	/// Each override sends the call to Java instead of running .NET code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingListener", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingListenerInvoker : NativeBarcodeTrackingListener {
		/// <summary>
		/// Same Java class name as the base, but typed to the invoker, so its method lookups are
		/// cached apart from the base's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingListener", typeof (NativeBarcodeTrackingListenerInvoker));

		public NativeBarcodeTrackingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTrackingListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.internal.module.capture.NativeBarcodeTracking']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking_Handler")]
		public override unsafe void OnObservationStarted (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking p0)
		{
			// Method name plus JNI signature, used as the key under which the Java method ID is
			// looked up and cached.
			const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java method virtually on the wrapped object, so the Java
				// implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns. Without this, the wrapper could
				// be collected mid-call and its handle released while Java still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTrackingListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.internal.module.capture.NativeBarcodeTracking']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTracking_Handler")]
		public override unsafe void OnObservationStopped (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking p0)
		{
			// Same marshalling as OnObservationStarted: one argument slot, null passed as a null
			// reference, and p0 kept alive until Java returns.
			const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
