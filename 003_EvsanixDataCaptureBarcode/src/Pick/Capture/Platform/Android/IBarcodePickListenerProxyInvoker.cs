/*
 * Lets managed code drive a Java BarcodePickListener through IBarcodePickListenerProxy, and
 * exposes static JNI entry points that let Java notify a managed listener. A handle is
 * type-checked before the wrapper exists, and the object's concrete class is kept as a global
 * reference until Dispose. Each of the three notifications (observation started, observation
 * stopped, session updated) has two paths. The outgoing path resolves a method ID lazily and makes
 * a void call with stack-allocated arguments. The incoming path maps JNI references to
 * BarcodePickProxy and BarcodePickSessionProxy peers and calls the managed interface method.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.capture']/interface[@abstract='true' and @visibility='public' and @name='BarcodePickListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickListener", DoNotGenerateAcw=true)]
	internal class IBarcodePickListenerProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy {

		/// <summary>
		/// Ties the invoker to the Java interface name; this static member table is shared by all
		/// instances and supplies the interface class used in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickListener", typeof (IBarcodePickListenerProxyInvoker));

		/// <summary>
		/// Interface class handle taken from the shared member table; used only for the instance-of
		/// check, never for method lookups.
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
			// Reports the per-instance class reference, which becomes zero after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. All
		/// three method-ID lookups resolve against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a JNI handle to its managed listener peer; the transfer value decides whether the
		/// caller's reference is taken over.
		/// </summary>
		public static new global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy> (handle, transfer);
		}

		/// <summary>
		/// Checked inside the base-constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before any state is set up. The message reports the object's real
		/// class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.pick.capture.BarcodePickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference once and zeroes the field, so repeated Dispose
			// calls do not delete it twice; the base cleanup follows.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodePickListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to the current JNI frame. It is
			// turned into a global one that outlives the constructor, and the local reference is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_OnObservationStarted on first use and keeps it in a static
		/// field. Every request gets the same delegate, and it stays reachable for native callers.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
		}

		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick)
		{
			// Both references come from the Java caller and are read with DoNotTransfer, so
			// ownership stays with JNI. The BarcodePick argument becomes its managed
			// BarcodePickProxy peer before dispatch.
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStarted (barcodePick!);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick)
		{
			// Resolved once per instance against the concrete class using the one-argument void
			// signature; later calls reuse the cached ID.
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;)V");
			// Uses one stack slot because the signature takes a single BarcodePick; the buffer is
			// valid only for the duration of CallVoidMethod.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodePick);
			JNIEnv.CallVoidMethod (Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_, __args);
		}

		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the observation-started handler, but for n_OnObservationStopped.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
		}

		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick)
		{
			// Follows the same conversion path as the started callback, dispatching to
			// OnObservationStopped on the managed implementation.
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStopped (barcodePick!);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick)
		{
			// Shares the one-argument signature with onObservationStarted; only the Java method
			// name differs, so the single-slot argument layout is the same.
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodePick);
			JNIEnv.CallVoidMethod (Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_, __args);
		}

		static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the two-reference session callback, whose shape matches the
		/// four-IntPtr n_OnSessionUpdated method.
		/// </summary>
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_;
		}

		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick, IntPtr native_session)
		{
			// Converts two caller-owned references, the pick and its session, into
			// BarcodePickProxy and BarcodePickSessionProxy peers before calling OnSessionUpdated.
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickSessionProxy? session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSessionUpdated (barcodePick!, session!);
		}
#pragma warning restore 0169

		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_;
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickSessionProxy? session)
		{
			// The signature lists two object parameters, BarcodePick then BarcodePickSession, and
			// returns void (the trailing V). The argument slots below must follow that order.
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickSession;)V");
			// Slot 0 carries the pick and slot 1 the session. Swapping them would pass a
			// BarcodePick where Java expects a session.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (barcodePick);
			__args [1] = new JValue (session);
			JNIEnv.CallVoidMethod (Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_, __args);
		}
	}
}
