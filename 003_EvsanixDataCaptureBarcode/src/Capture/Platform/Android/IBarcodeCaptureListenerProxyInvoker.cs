/*
 * Wraps a Java object that implements the BarcodeCaptureListener interface so managed code can
 * hold it as IBarcodeCaptureListenerProxy, and also supplies the native entry points that carry
 * Java calls of that interface into managed code. Calls go two ways. Each public On* method looks
 * up its Java method ID on first use and calls the Java object through JNI. Each static
 * Get*Handler returns a cached delegate to an n_* method, which resolves the managed peers of the
 * raw handles and calls the same interface method on the managed object. The constructor validates
 * the handle and holds a global reference to the object's class, which Dispose releases.
 */
using System;
using Android.Runtime;

using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android {
	/// <summary>
	/// Maps the invoker to the same Java interface as IBarcodeCaptureListenerProxy, with
	/// DoNotGenerateAcw so no Java wrapper class is produced for the invoker itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCaptureListenerProxyInvoker : Java.Lang.Object, IBarcodeCaptureListenerProxy {
		/// <summary>
		/// Class reference of the Java interface, taken from _members, which Validate checks
		/// instances against; unlike class_ref it is not owned by this object and is never deleted
		/// here.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, set in the constructor
		/// and released in Dispose; every method ID is looked up against it, so it must be nonzero
		/// whenever an On* method runs.
		/// </summary>
		private IntPtr class_ref;

		/// <summary>
		/// Each cb_ field caches, for the whole process, the delegate handed to JNI for one
		/// callback; each id_ field caches, per instance, the JNI method ID of the same Java
		/// method. Null or zero means it has not been looked up yet.
		/// </summary>
		private static Delegate cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		private IntPtr id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		private static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		private IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		private static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		private IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		private static Delegate cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		private IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, the runtime class of the wrapped object, rather than the interface
		/// class held in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle; transfer says whether the caller's reference
		/// passes to that peer or stays with the caller.
		/// </summary>
		public static IBarcodeCaptureListenerProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeCaptureListenerProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is called inside the base(...) argument
		/// list, so a handle whose Java object does not implement BarcodeCaptureListener is
		/// rejected with InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field, so a second Dispose does not
		/// delete it again, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame; it
		/// is promoted to a global reference so it survives across calls and threads, and the local
		/// one is freed at once so it does not occupy the local reference table.
		/// </summary>
		public IBarcodeCaptureListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Named in the Register attribute of IBarcodeCaptureListenerProxy.OnBarcodeScanned, so the
		/// runtime calls it when binding the Java method. The delegate is created once and kept in
		/// a static field so it stays reachable for as long as Java may call it. The cast picks the
		/// delegate type that matches the five IntPtr parameters of the n_ method.
		/// </summary>
		static Delegate GetOnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Entry point Java reaches for onBarcodeScanned. It receives jnienv, the Java this, and
		/// then one handle per argument. Each handle is wrapped with DoNotTransfer because the
		/// references belong to the Java caller, and the call then goes to whichever managed object
		/// is the peer of native__this.
		/// </summary>
		static void n_OnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture, IntPtr native_session, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Capture.Platform.Android.IBarcodeCaptureListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCapture = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer)!;
			var session = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer)!;
			var data = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBarcodeScanned (barcodeCapture, session, data);
		}

		/// <summary>
		/// Forwards a managed call to the wrapped Java listener. The method ID is found lazily on
		/// class_ref with the exact JNI descriptor and reused on later calls. Arguments go into a
		/// three-slot stack buffer in declaration order, and a null data is passed as a Java null.
		/// </summary>
		public unsafe void OnBarcodeScanned (Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy barcodeCapture, Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureSessionProxy session, Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy data)
		{
			if (id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (barcodeCapture);
			__args [1] = new JValue (session);
			__args [2] = new JValue ((data == null) ? IntPtr.Zero : ((Java.Lang.Object) data).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Same pattern as the onBarcodeScanned handler, for the one-argument onObservationStarted;
		/// the delegate type matches the three IntPtr parameters of its n_ method.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		}

		/// <summary>
		/// Java entry point for onObservationStarted; it wraps the Java this and the capture handle
		/// without taking ownership and dispatches to the managed peer.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Capture.Platform.Android.IBarcodeCaptureListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCapture = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStarted (barcodeCapture);
		}

		/// <summary>
		/// Calls onObservationStarted on the wrapped Java object through a one-slot argument
		/// buffer, looking up the method ID only on the first call.
		/// </summary>
		public unsafe void OnObservationStarted (Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy barcodeCapture)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeCapture);
			JNIEnv.CallVoidMethod (Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_, __args);
		}

		/// <summary>
		/// Binding handler for onObservationStopped, cached in its own static field like the
		/// others.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		}

		/// <summary>
		/// Java entry point for onObservationStopped; the references stay owned by the Java caller.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Capture.Platform.Android.IBarcodeCaptureListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCapture = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStopped (barcodeCapture);
		}

		/// <summary>
		/// Calls onObservationStopped on the Java listener; the descriptor string must match the
		/// Java signature or GetMethodID fails.
		/// </summary>
		public unsafe void OnObservationStopped (Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy barcodeCapture)
		{
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeCapture);
			JNIEnv.CallVoidMethod (Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_, __args);
		}

		/// <summary>
		/// Binding handler for onSessionUpdated, which shares the five-IntPtr delegate shape of
		/// onBarcodeScanned.
		/// </summary>
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Java entry point for onSessionUpdated; it resolves the capture, session and frame data
		/// peers with DoNotTransfer before dispatching.
		/// </summary>
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture, IntPtr native_session, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Capture.Platform.Android.IBarcodeCaptureListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCapture = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer)!;
			var session = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer)!;
			var data = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSessionUpdated (barcodeCapture, session, data);
		}

		/// <summary>
		/// Calls onSessionUpdated on the Java listener with the same three-argument layout and null
		/// handling for data as OnBarcodeScanned.
		/// </summary>
		public unsafe void OnSessionUpdated (Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy barcodeCapture, Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureSessionProxy session, Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy data)
		{
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (barcodeCapture);
			__args [1] = new JValue (session);
			__args [2] = new JValue ((data == null) ? IntPtr.Zero : ((Java.Lang.Object) data).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Describes the Java interface for JNI lookups. It is declared last, but as a static
		/// readonly field it is initialized when the type is first used, before java_class_ref or
		/// any instance can read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", typeof (IBarcodeCaptureListenerProxyInvoker));
	}

}
