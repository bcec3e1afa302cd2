/*
 * Wraps a Java object that implements BarcodePickActionListener so managed code can call it
 * through IBarcodePickActionListenerProxy. It also supplies the static entry points Java uses to
 * reach a managed implementation. The constructor checks the handle's type and keeps a global
 * reference to the object's runtime class. OnPickProxy and OnUnpickProxy each look up their Java
 * method on that class once, then marshal a string and a callback into a stack argument array for
 * a void JNI call. The n_ methods go the other way, turning raw JNI references back into managed
 * objects before calling the interface method.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.capture']/interface[@abstract='true' and @visibility='public' and @name='BarcodePickActionListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickActionListener", DoNotGenerateAcw=true)]
	internal class IBarcodePickActionListenerProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickActionListenerProxy {

		/// <summary>
		/// Binds this invoker to the Java interface name. The interface class handle returned by
		/// java_class_ref comes from here and is shared by every instance, unlike the per-instance
		/// class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickActionListener", typeof (IBarcodePickActionListenerProxyInvoker));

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
			// Returns the instance's own class reference rather than the interface class, so it
			// reads zero once Dispose has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor and released in Dispose. Method IDs are resolved against it, so it must
		/// still be live the first time each method is called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle, and the runtime reuses an existing wrapper where
		/// it has one. transfer says whether the caller's JNI reference is handed over.
		/// </summary>
		public static new global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickActionListenerProxy? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickActionListenerProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object does not implement the Java
		/// interface is rejected with an InvalidCastException naming its actual class, so no
		/// wrapper is ever built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.pick.capture.BarcodePickActionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted and the field zeroed, so a second Dispose skips the
			// delete. The base cleanup runs afterwards in either case.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodePickActionListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the object's lifetime, and the local
			// one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onPick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_OnPickProxy on the first request and caches it
		/// in the static field. Every later request returns that same delegate, which stays
		/// reachable while Java may call it.
		/// </summary>
		static Delegate GetOnPickProxy_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_Handler ()
		{
			if (cb_onPick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_ == null)
				cb_onPick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPickProxy_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_);
			return cb_onPick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_;
		}

		static void n_OnPickProxy_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemData, IntPtr native__callback)
		{
			// Resolves the managed object behind the Java this-reference. The string and callback
			// references are converted with DoNotTransfer because they belong to the JNI caller
			// and must not be freed here. The call then reaches whichever managed type implements
			// the interface.
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickActionListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickActionListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? itemData = JNIEnv.GetString (native_itemData, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionCallbackProxy? _callback = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionCallbackProxy> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPickProxy (itemData!, _callback!);
		}
#pragma warning restore 0169

		IntPtr id_onPick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_;
		public unsafe void OnPickProxy (string itemData, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionCallbackProxy? callback)
		{
			// The method ID is looked up once per instance on the object's concrete class and
			// reused afterwards; zero means it is not yet resolved.
			if (id_onPick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_ == IntPtr.Zero)
				id_onPick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_ = JNIEnv.GetMethodID (class_ref, "onPick", "(Ljava/lang/String;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickActionCallback;)V");
			// The managed string is copied into a new Java string local reference, which is freed
			// after the call so repeated calls do not accumulate local references.
			IntPtr native_itemData = JNIEnv.NewString (itemData);
			// Holds the two JNI arguments in signature order: index 0 is the item string and index
			// 1 is the callback. The stack buffer lasts only for this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_itemData);
			__args [1] = new JValue (callback);
			JNIEnv.CallVoidMethod (Handle, id_onPick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_, __args);
			JNIEnv.DeleteLocalRef (native_itemData);
		}

		static Delegate? cb_onUnpick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate creation as the onPick handler, but wrapping n_OnUnpickProxy.
		/// </summary>
		static Delegate GetOnUnpickProxy_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_Handler ()
		{
			if (cb_onUnpick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_ == null)
				cb_onUnpick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnUnpickProxy_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_);
			return cb_onUnpick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_;
		}

		/// <summary>
		/// Mirrors the onPick entry point with the same DoNotTransfer conversions, dispatching to
		/// OnUnpickProxy instead.
		/// </summary>
		static void n_OnUnpickProxy_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemData, IntPtr native__callback)
		{
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickActionListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickActionListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? itemData = JNIEnv.GetString (native_itemData, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionCallbackProxy? _callback = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionCallbackProxy> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnpickProxy (itemData!, _callback!);
		}
#pragma warning restore 0169

		IntPtr id_onUnpick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_;
		public unsafe void OnUnpickProxy (string itemData, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionCallbackProxy? callback)
		{
			// Uses the same two-argument void signature as onPick; only the Java method name
			// "onUnpick" differs, so the argument layout below matches OnPickProxy.
			if (id_onUnpick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_ == IntPtr.Zero)
				id_onUnpick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_ = JNIEnv.GetMethodID (class_ref, "onUnpick", "(Ljava/lang/String;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickActionCallback;)V");
			IntPtr native_itemData = JNIEnv.NewString (itemData);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_itemData);
			__args [1] = new JValue (callback);
			JNIEnv.CallVoidMethod (Handle, id_onUnpick_Ljava_lang_String_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickActionCallback_, __args);
			JNIEnv.DeleteLocalRef (native_itemData);
		}
	}
}
