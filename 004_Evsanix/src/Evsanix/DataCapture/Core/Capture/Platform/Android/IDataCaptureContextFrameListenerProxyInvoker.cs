/*
 * Wraps a Java object that implements the DataCaptureContextFrameListener interface so managed
 * code can call its four callbacks, and routes callbacks that arrive from Java to the managed
 * interface. Calls going out follow one pattern: a public On… method finds a JNI method ID once
 * against class_ref, packs its arguments into a stack JValue array, and calls CallVoidMethod on
 * the wrapped handle. Calls coming in go through a static Get…Handler, which builds and caches a
 * delegate around the matching n_ method. That n_ method turns the raw handles into managed peers
 * and dispatches to the interface method. class_ref is a global reference to the wrapped
 * instance's own class: the constructor creates it, Dispose releases it, and every method ID
 * lookup depends on it.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android {

	/// <summary>
	/// DoNotGenerateAcw marks this as a managed wrapper around an existing Java type, so no
	/// Java-side class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener", DoNotGenerateAcw=true)]
	internal class IDataCaptureContextFrameListenerProxyInvoker : Java.Lang.Object, global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxy {
		/// <summary>
		/// Shared by all instances and keyed by the Java interface name; the interface class handle
		/// and JniPeerMembers are both read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener", typeof (IDataCaptureContextFrameListenerProxyInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate to type-check incoming
		/// handles, unlike the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's concrete class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is zero before the
		/// constructor body runs and after Dispose. Every id_ field is looked up against it, so the
		/// On… methods depend on it being set.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle typed as the interface; transfer states
		/// whether ownership of that handle passes to the wrapper.
		/// </summary>
		public static new global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor so that a handle whose object does not implement the
		/// interface throws InvalidCastException. In that case no wrapper is ever built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.evsanix.datacapture.core.capture.DataCaptureContextFrameListener'.");
			}
			return handle;
		}

		/// <summary>
		/// The zero check and reset mean a second Dispose skips DeleteGlobalRef instead of deleting
		/// the same reference twice. The base call then releases the instance handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataCaptureContextFrameListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it can outlive this call, then the
			// local one is freed so it does not linger in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		/// <summary>
		/// cb_ fields are static because the delegate for a callback is the same for every
		/// instance. id_ fields are per instance because they are resolved against that instance's
		/// class_ref.
		/// </summary>
		static Delegate cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		IntPtr id_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		static Delegate cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		IntPtr id_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate once and then returns the cached one, so repeated registration
		/// reuses it and it stays reachable. The cast names the native shape: env, this, two object
		/// references, void return.
		/// </summary>
		static Delegate GetOnFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Entry point when Java calls onFrameProcessingFinished. DoNotTransfer is used because the
		/// handles belong to the Java caller. A null Java argument yields null here; the ! only
		/// silences the nullability warning, so implementations can still receive null.
		/// </summary>
		static void n_OnFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_frameData)
		{
			global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy? frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameProcessingFinished (dataCaptureContext!, frameData!);
		}

		/// <summary>
		/// The method ID is fetched on the first call and reused afterwards, and the signature
		/// string must match the Java method exactly. A null argument becomes IntPtr.Zero, which
		/// Java sees as null. For example, passing a context and null frameData gives args
		/// [context.Handle, 0].
		/// </summary>
		public unsafe void OnFrameProcessingFinished (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext, global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy? frameData)
		{
			if (id_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onFrameProcessingFinished", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			__args [1] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Same caching as the finished handler, bound to n_OnFrameProcessingStarted with the same
		/// two-reference shape.
		/// </summary>
		static Delegate GetOnFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Entry point when Java calls onFrameProcessingStarted; it wraps the handles without
		/// taking ownership and forwards them, nulls included, to the managed implementation.
		/// </summary>
		static void n_OnFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_frameData)
		{
			global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy? frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameProcessingStarted (dataCaptureContext!, frameData!);
		}

		/// <summary>
		/// Mirrors OnFrameProcessingFinished but targets onFrameProcessingStarted. Its method ID is
		/// cached in its own field, so the two lookups never share an ID.
		/// </summary>
		public unsafe void OnFrameProcessingStarted (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext, global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy? frameData)
		{
			if (id_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onFrameProcessingStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			__args [1] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// The cast names a shape with a single object reference after env and this, matching the
		/// one-argument callback.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		}

		/// <summary>
		/// Entry point when Java calls onObservationStarted; only the context handle is wrapped,
		/// and a null handle reaches the implementation as null.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext)
		{
			global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (dataCaptureContext!);
		}

		/// <summary>
		/// Needs a one-slot argument array because the Java method takes only the context. A null
		/// context is sent to Java as a null reference.
		/// </summary>
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_, __args);
		}

		/// <summary>
		/// Builds the onObservationStopped delegate once and reuses it on later calls.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		}

		/// <summary>
		/// Entry point when Java calls onObservationStopped, forwarding the wrapped context to the
		/// managed object found for native__this.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext)
		{
			global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (dataCaptureContext!);
		}

		/// <summary>
		/// Resolves onObservationStopped against class_ref on the first call, then sends the
		/// context handle, or zero for null, through CallVoidMethod.
		/// </summary>
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext)
		{
			if (id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_, __args);
		}

	}

}
