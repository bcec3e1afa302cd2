/*
 * Lets managed code drive a Java object that implements the barcode-check listener interface, and
 * routes that interface's callbacks from Java back into managed listeners. Outgoing calls use the
 * On* methods. Each one looks up its Java method ID on first use, against a global reference to
 * the object's own runtime class, caches it on the instance, and invokes it with the argument
 * handles. Incoming calls arrive at the static n_* methods, reached through delegates that the
 * Get*Handler methods create once and cache in static fields. These methods wrap the raw JNI
 * handles in managed peers without taking ownership and forward them to the managed listener. The
 * constructor checks the handle against the interface and takes the class reference, and Dispose
 * releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Data.Platform.Android;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android {
	[Register ("com/evsanix/datacapture/barcode/check/capture/BarcodeCheckListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCheckListenerProxyInvoker :
		global::Java.Lang.Object,
		IBarcodeCheckListenerProxy
	{
		/// <summary>
		/// Shared lookup table for the Java listener interface, which is the source of the managed
		/// peer type and of the interface class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/capture/BarcodeCheckListener", typeof (IBarcodeCheckListenerProxyInvoker));

		/// <summary>
		/// Handle of the interface class, which Validate uses to test incoming objects.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the implementing object's concrete class rather than the interface, so base
			// lookups resolve against the real implementation.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance. It is created in the constructor, freed in
		/// Dispose, and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already tied to this handle, or creates one, following the
		/// given ownership transfer.
		/// </summary>
		static public IBarcodeCheckListenerProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeCheckListenerProxy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle whose Java object does not implement the listener interface,
			// naming its actual Java class in the InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					string.Format (
						"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.evsanix.datacapture.barcode.check.capture.BarcodeCheckListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete stops a repeated Dispose from freeing the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so an object of the wrong
		/// type never becomes a peer.
		/// </summary>
		public IBarcodeCheckListenerProxyInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives the current JNI frame, and then the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache shared by all instances, so the callback delegate for this method is
		/// created at most once per process.
		/// </summary>
		private static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request. The cast chooses the delegate type that matches
		/// the three IntPtr parameters and void return of the n_ method.
		/// </summary>
		private static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_;
		}

		/// <summary>
		/// Entry point for calls from Java. It maps the Java this to its managed listener and wraps
		/// the BarcodeCheck argument with DoNotTransfer, so the Java caller keeps its references.
		/// </summary>
		private static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCheck)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.IBarcodeCheckListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCheck = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckProxy> (native_barcodeCheck, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStarted (barcodeCheck);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because the lookup runs against this object's own class reference,
		/// and it stays zero until the first call.
		/// </summary>
		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_;
		public unsafe void OnObservationStarted (Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckProxy barcodeCheck)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheck;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is passed to Java as a null reference.
			__args [0] = new JValue ((barcodeCheck == null) ? IntPtr.Zero : barcodeCheck.Handle);
			// CallVoidMethod dispatches virtually on the Java object behind Handle.
			JNIEnv.CallVoidMethod (Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_, __args);
		}

		private static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_;
#pragma warning disable 0169
		/// <summary>
		/// Works like the started handler, but wraps n_OnObservationStopped.
		/// </summary>
		private static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership and forwards them to the managed listener's
		/// OnObservationStopped.
		/// </summary>
		private static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCheck)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.IBarcodeCheckListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCheck = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckProxy> (native_barcodeCheck, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStopped (barcodeCheck);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_;
		public unsafe void OnObservationStopped (Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckProxy barcodeCheck)
		{
			// Looks up the method on first use, with the same one-argument BarcodeCheck signature
			// as onObservationStarted.
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheck;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((barcodeCheck == null) ? IntPtr.Zero : barcodeCheck.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_, __args);
		}

		private static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheckSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// The cast to a delegate type with five IntPtr parameters matches the three object
		/// arguments added to the environment and this pointers.
		/// </summary>
		private static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheckSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheckSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheckSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheckSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheckSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Wraps the check, the session and the frame as managed peers, all with DoNotTransfer,
		/// before one combined forward to the listener.
		/// </summary>
		private static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheckSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCheck, IntPtr native_session, IntPtr native_frameData)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.IBarcodeCheckListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeCheck = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckProxy> (native_barcodeCheck, JniHandleOwnership.DoNotTransfer)!;
			var session = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer)!;
			// The frame is wrapped through the IFrameDataProxy interface type rather than a
			// concrete class.
			var frameData = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_frameData, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSessionUpdated (barcodeCheck, session, frameData);
		}
#pragma warning restore 0169

		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheckSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnSessionUpdated (Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckProxy barcodeCheck, Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckSessionProxy session, Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy frameData)
		{
			// The lookup signature lists the three parameter classes in the order they are packed
			// below.
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheckSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheckSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheck;Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheckSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((barcodeCheck == null) ? IntPtr.Zero : barcodeCheck.Handle);
			__args [1] = new JValue ((session == null) ? IntPtr.Zero : session.Handle);
			// The explicit cast requires the frame implementation to derive from Java.Lang.Object,
			// and otherwise throws InvalidCastException before Java is called.
			__args [2] = new JValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// The three handles are passed in the order of the Java signature: check, session,
			// frame.
			JNIEnv.CallVoidMethod (Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheckSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

	}
}
