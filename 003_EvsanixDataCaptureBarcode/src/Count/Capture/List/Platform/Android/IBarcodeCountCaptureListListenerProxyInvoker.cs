/*
 * Lets managed code call a Java object that implements the capture-list listener, and lets Java
 * call back into a managed implementation of the same interface. For calls from managed code, the
 * constructor first checks the handle and keeps a global reference to the object's runtime class.
 * Each of the four public methods looks up its JNI method ID once against that class, packs the
 * argument handles into a stack array and calls the Java method. For calls from Java, each static
 * Get…Handler method builds and caches a delegate around its n_ method, which finds the managed
 * peers for the receiver and arguments and forwards to the interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using _Evsanix = Evsanix.DataCapture.Barcode.Count.Capture.List;


namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android {
	/// <summary>
	/// Binds this class to the Java listener type name; DoNotGenerateAcw means no Java callable
	/// wrapper is produced for it, so it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCountCaptureListListenerProxyInvoker : Java.Lang.Object, IBarcodeCountCaptureListListenerProxy {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// released in Dispose; every method ID lookup below and ThresholdClass use it.
		/// </summary>
		nint  class_ref;

		/// <summary>
		/// JNI class of the listener type itself, taken from _members; Validate checks incoming
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed peer for a JNI handle; transfer says whether this call takes over
		/// ownership of that reference.
		/// </summary>
		public new static IBarcodeCountCaptureListListenerProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IBarcodeCountCaptureListListenerProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the listener fails with InvalidCastException naming the actual Java class before any
		/// wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.evsanix.datacapture.barcode.count.capture.list.BarcodeCountCaptureListListener'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing it means a second Dispose skips
		/// the delete, and ThresholdClass then reports zero.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global reference before being kept, and the local one is deleted at
		/// once so it does not take a slot in the local reference table.
		/// </summary>
		public IBarcodeCountCaptureListListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache shared by every instance; it stays null until Java first asks for the
		/// handler.
		/// </summary>
		static Delegate? cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only on the first request and returns the same one after that. The
		/// cast fixes the native shape: env and receiver pointers plus two object handles,
		/// returning void.
		/// </summary>
		static Delegate GetOnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_Handler ()
		{
			if (cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ == null)
				cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_);
			return cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_;
		}

		/// <summary>
		/// Entry point Java calls. Peers are resolved with DoNotTransfer, so the caller keeps
		/// ownership of the JNI references. Because of the null-forgiving operators, a null list or
		/// session from Java is passed on as null rather than rejected.
		/// </summary>
		static void n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list, IntPtr native_session)
		{
			var __this = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.IBarcodeCountCaptureListListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountCaptureListProxy? @list = Java.Lang.Object.GetObject<_Evsanix.Platform.Android.BarcodeCountCaptureListProxy> (native_list, JniHandleOwnership.DoNotTransfer);
			BarcodeCountCaptureListSessionProxy? @session = Java.Lang.Object.GetObject<_Evsanix.Platform.Android.BarcodeCountCaptureListSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.OnCaptureListCompleted (@list!, @session!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. It is zero until the first call and is resolved against
		/// class_ref, the concrete class of the wrapped object, not the interface.
		/// </summary>
		IntPtr id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_;
		/// <summary>
		/// A null list or session is sent as a zero handle, which Java receives as null. The
		/// two-slot JValue array is stack memory that lasts only for this call, which is enough
		/// because CallVoidMethod reads it synchronously.
		/// </summary>
		public unsafe void OnCaptureListCompleted (_Evsanix.Platform.Android.BarcodeCountCaptureListProxy list, _Evsanix.Platform.Android.BarcodeCountCaptureListSessionProxy session)
		{
			if (id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ == IntPtr.Zero)
				id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ = JNIEnv.GetMethodID (class_ref, "onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_, __args);
		}

		/// <summary>
		/// Lazily built delegate for session-updated callbacks from Java, cached for all instances.
		/// </summary>
		static Delegate? cb_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the completion handler; the delegate wraps
		/// n_OnCaptureListSessionUpdated with the two-object-argument signature.
		/// </summary>
		static Delegate GetOnCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_Handler ()
		{
			if (cb_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ == null)
				cb_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_);
			return cb_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_;
		}

		/// <summary>
		/// Resolves the receiver, list and session peers without taking ownership of the references
		/// and forwards them to the managed implementation, unchecked for null.
		/// </summary>
		static void n_OnCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list, IntPtr native_session)
		{
			var __this = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.IBarcodeCountCaptureListListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountCaptureListProxy? @list = Java.Lang.Object.GetObject<_Evsanix.Platform.Android.BarcodeCountCaptureListProxy> (native_list, JniHandleOwnership.DoNotTransfer);
			BarcodeCountCaptureListSessionProxy? @session = Java.Lang.Object.GetObject<_Evsanix.Platform.Android.BarcodeCountCaptureListSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.OnCaptureListSessionUpdated (@list!, @session!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled in on the first OnCaptureListSessionUpdated call and reused afterwards.
		/// </summary>
		IntPtr id_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_;
		/// <summary>
		/// Mirrors OnCaptureListCompleted: null arguments become zero handles, and the handles go
		/// through a two-element stack array to the Java method.
		/// </summary>
		public unsafe void OnCaptureListSessionUpdated (_Evsanix.Platform.Android.BarcodeCountCaptureListProxy list, _Evsanix.Platform.Android.BarcodeCountCaptureListSessionProxy session)
		{
			if (id_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ == IntPtr.Zero)
				id_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ = JNIEnv.GetMethodID (class_ref, "onCaptureListSessionUpdated", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_, __args);
		}

		/// <summary>
		/// Cached delegate for the observation-started callback, which carries only the list.
		/// </summary>
		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_;
#pragma warning disable 0169
		/// <summary>
		/// The cast differs from the two-argument handlers: env, receiver and one object handle,
		/// returning void.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_;
		}

		/// <summary>
		/// Looks up the receiver and list peers with DoNotTransfer and passes the list on, possibly
		/// null.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list)
		{
			var __this = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.IBarcodeCountCaptureListListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountCaptureListProxy? @list = Java.Lang.Object.GetObject<_Evsanix.Platform.Android.BarcodeCountCaptureListProxy> (native_list, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (@list!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the one-argument onObservationStarted, resolved on first use.
		/// </summary>
		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_;
		/// <summary>
		/// Only one JValue slot is needed; a null list is passed to Java as null.
		/// </summary>
		public unsafe void OnObservationStarted (_Evsanix.Platform.Android.BarcodeCountCaptureListProxy list)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_, __args);
		}

		/// <summary>
		/// Cached delegate for the observation-stopped callback.
		/// </summary>
		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_;
#pragma warning disable 0169
		/// <summary>
		/// Built once with the one-object-argument signature, like the observation-started handler.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_;
		}

		/// <summary>
		/// Same peer lookup as the started callback, forwarding to OnObservationStopped.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list)
		{
			var __this = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.IBarcodeCountCaptureListListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountCaptureListProxy? @list = Java.Lang.Object.GetObject<_Evsanix.Platform.Android.BarcodeCountCaptureListProxy> (native_list, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (@list!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved lazily from class_ref on the first stop call.
		/// </summary>
		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_;
		/// <summary>
		/// Packs the single list handle, or zero for null, and calls the Java method on the wrapped
		/// object.
		/// </summary>
		public unsafe void OnObservationStopped (_Evsanix.Platform.Android.BarcodeCountCaptureListProxy list)
		{
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_, __args);
		}

		/// <summary>
		/// Peer metadata keyed by the Java listener type and this managed type; java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener", typeof (IBarcodeCountCaptureListListenerProxyInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the class captured in the constructor, so after Dispose this is zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
