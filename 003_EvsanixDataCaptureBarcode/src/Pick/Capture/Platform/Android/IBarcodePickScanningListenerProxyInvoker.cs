/*
 * Lets managed code call a Java object that implements BarcodePickScanningListener, and gives Java
 * callbacks that reach a managed listener. The constructor first checks the handle's class, then
 * keeps a global reference to the object's concrete runtime class. Each of the four outgoing
 * methods looks up its Java method ID on that class on first use and then calls it through JNI; a
 * null argument becomes IntPtr.Zero. The static n_ methods handle the reverse direction: they wrap
 * the incoming handles without taking ownership and forward to the managed listener. The
 * Get...Handler methods create and cache the delegates for those callbacks.
 */
using System;

using Android.Runtime;
using Java.Interop;

using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using AndroidObject = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
  [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningListener", DoNotGenerateAcw=true)]
  internal class IBarcodePickScanningListenerProxyInvoker : AndroidObject, IBarcodePickScanningListenerProxy {
    /// <summary>
    /// Global reference to the wrapped object's concrete class, not the interface. The constructor
    /// sets it and Dispose releases it. Every method ID lookup below runs against it.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Returns the managed peer for the handle, with transfer deciding who owns the JNI reference.
    /// </summary>
    public static IBarcodePickScanningListenerProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy> (handle, transfer);
    }

    /// <summary>
    /// Called from the constructor initializer, so a handle of the wrong type throws
    /// InvalidCastException before the base constructor ever takes it. The message names the
    /// object's actual Java class.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
      if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.pick.capture.BarcodePickScanningListener"));
      return handle;
    }

    /// <summary>
    /// Releases the class reference before base.Dispose releases Handle. Zeroing the field makes a
    /// second Dispose skip the delete instead of freeing the same global reference twice.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    public IBarcodePickScanningListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
      // GetObjectClass returns a local reference that is only valid in the current JNI frame. It
      // is promoted to a global reference so it outlives this call, and the local one is deleted
      // at once so local references do not pile up.
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      this.class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningListener", typeof (IBarcodePickScanningListenerProxyInvoker));

    /// <summary>
    /// The interface class itself, used only by Validate; class_ref holds the implementing class
    /// instead.
    /// </summary>
    static IntPtr java_class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Reports the concrete runtime class captured in the constructor, not the interface class.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Static, so all instances share one delegate; null until the handler getter first runs.
    /// </summary>
    static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
#pragma warning disable 0169
    /// <summary>
    /// Creates the JNI-callable delegate on first request and returns the same instance afterwards.
    /// Its delegate type matches n_OnObservationStarted: environment, this, one object argument,
    /// void.
    /// </summary>
    static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Handler ()
    {
      if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == null)
        cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_);
      return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
    }

    /// <summary>
    /// Both references belong to the Java caller, so they are wrapped with DoNotTransfer and never
    /// deleted here. A zero native_barcodePick arrives as null barcodePick.
    /// </summary>
    static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick)
    {
      IBarcodePickScanningListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer);
      __this.OnObservationStarted (barcodePick);
    }
#pragma warning restore 0169

    /// <summary>
    /// Per-instance method ID cache; IntPtr.Zero means the ID has not been looked up yet.
    /// </summary>
    IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
    /// <summary>
    /// The first call resolves "onObservationStarted" on class_ref with the signature taking a
    /// BarcodePick and returning void. Later calls reuse that ID. For example, passing null puts
    /// IntPtr.Zero in the single argument slot, so the Java method receives null.
    /// </summary>
    public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick)
    {
      if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == IntPtr.Zero)
        id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (barcodePick == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodePick).Handle);
      JNIEnv.CallVoidMethod  (Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_, __args);
    }

    /// <summary>
    /// Shared cached delegate for the stop callback, filled lazily like the start one.
    /// </summary>
    static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
#pragma warning disable 0169
    /// <summary>
    /// Builds the delegate once for n_OnObservationStopped, with the same one-argument shape as the
    /// start callback.
    /// </summary>
    static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Handler ()
    {
      if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == null)
        cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_);
      return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
    }

    /// <summary>
    /// Wraps the caller-owned handles with DoNotTransfer and forwards to the managed listener's
    /// OnObservationStopped.
    /// </summary>
    static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick)
    {
      IBarcodePickScanningListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer);
      __this.OnObservationStopped (barcodePick);
    }
#pragma warning restore 0169

    /// <summary>
    /// Lazily filled method ID for onObservationStopped, kept per instance.
    /// </summary>
    IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
    /// <summary>
    /// Same steps as OnObservationStarted: resolve the ID once on class_ref, send null as
    /// IntPtr.Zero, then make a void JNI call.
    /// </summary>
    public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick)
    {
      if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == IntPtr.Zero)
        id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (barcodePick == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodePick).Handle);
      JNIEnv.CallVoidMethod  (Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_, __args);
    }

    /// <summary>
    /// Cached delegate for the completed-session callback, which carries two object arguments.
    /// </summary>
    static Delegate cb_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_;
#pragma warning disable 0169
    /// <summary>
    /// Uses the two-object delegate shape so the argument count matches
    /// n_OnScanningSessionCompleted.
    /// </summary>
    static Delegate GetOnScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_Handler ()
    {
      if (cb_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ == null)
        cb_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_);
      return cb_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_;
    }

    /// <summary>
    /// Wraps barcodePick and then session, each without taking ownership. Either may be null on its
    /// own before both are forwarded.
    /// </summary>
    static void n_OnScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick, IntPtr native_session)
    {
      IBarcodePickScanningListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer);
      global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer);
      __this.OnScanningSessionCompleted (barcodePick, session);
    }
#pragma warning restore 0169

    /// <summary>
    /// Per-instance ID cache for onScanningSessionCompleted; zero means not yet resolved.
    /// </summary>
    IntPtr id_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_;
    /// <summary>
    /// Fills two argument slots in the order the JNI signature declares: BarcodePick first, then
    /// BarcodePickScanningSession. Each null argument becomes IntPtr.Zero independently, so the
    /// pick can be passed with a null session.
    /// </summary>
    public unsafe void OnScanningSessionCompleted (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy session)
    {
      if (id_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ == IntPtr.Zero)
        id_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ = JNIEnv.GetMethodID (class_ref, "onScanningSessionCompleted", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningSession;)V");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (barcodePick == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodePick).Handle);
      __args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
      JNIEnv.CallVoidMethod  (Handle, id_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_, __args);
    }

    /// <summary>
    /// Cached delegate for the updated-session callback, shared by all instances.
    /// </summary>
    static Delegate cb_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_;
#pragma warning disable 0169
    /// <summary>
    /// Built once with the same two-object shape as the completed-session handler.
    /// </summary>
    static Delegate GetOnScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_Handler ()
    {
      if (cb_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ == null)
        cb_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_);
      return cb_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_;
    }

    /// <summary>
    /// Same wrapping as the completed callback, forwarded to OnScanningSessionUpdated.
    /// </summary>
    static void n_OnScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick, IntPtr native_session)
    {
      IBarcodePickScanningListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer);
      global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer);
      __this.OnScanningSessionUpdated (barcodePick, session);
    }
#pragma warning restore 0169

    /// <summary>
    /// Lazily resolved method ID for onScanningSessionUpdated.
    /// </summary>
    IntPtr id_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_;
    /// <summary>
    /// Mirrors OnScanningSessionCompleted with the Java method name "onScanningSessionUpdated": two
    /// ordered slots, with nulls sent as IntPtr.Zero.
    /// </summary>
    public unsafe void OnScanningSessionUpdated (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy session)
    {
      if (id_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ == IntPtr.Zero)
        id_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ = JNIEnv.GetMethodID (class_ref, "onScanningSessionUpdated", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningSession;)V");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (barcodePick == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodePick).Handle);
      __args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
      JNIEnv.CallVoidMethod  (Handle, id_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_, __args);
    }

  }
}
