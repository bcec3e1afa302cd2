/*
 * Lets managed code call a Java object that implements BarcodePickSelectItemActionCallback, and
 * lets Java reach a managed implementation through onFinish. The constructor checks the handle
 * against the interface class and keeps a global reference to the concrete class. OnFinish
 * resolves its method ID there once and calls it through JNI. n_OnFinish forwards incoming calls
 * to the managed callback. Dispose frees the class reference.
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
  [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSelectItemActionCallback", DoNotGenerateAcw=true)]
  internal class IBarcodePickSelectItemActionCallbackInvoker : AndroidObject, IBarcodePickSelectItemActionCallback {
    /// <summary>
    /// Global reference to the concrete class of the wrapped object, created in the constructor and
    /// released in Dispose.
    /// </summary>
    IntPtr class_ref;

    public static IBarcodePickSelectItemActionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickSelectItemActionCallback> (handle, transfer);
    }

    /// <summary>
    /// Runs before the base constructor, so a handle that is not a
    /// BarcodePickSelectItemActionCallback throws InvalidCastException naming its real class.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
      if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.pick.capture.BarcodePickSelectItemActionCallback"));
      return handle;
    }

    /// <summary>
    /// Frees the global class reference before the base releases Handle. The zeroing makes a
    /// repeated Dispose a no-op for this field.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    public IBarcodePickSelectItemActionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
      // Promotes the local class reference to a global one that survives this JNI frame, then
      // frees the local one.
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      this.class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSelectItemActionCallback", typeof (IBarcodePickSelectItemActionCallbackInvoker));

    /// <summary>
    /// Interface class used only by Validate, unlike class_ref.
    /// </summary>
    static IntPtr java_class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    static Delegate cb_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_;
#pragma warning disable 0169
    /// <summary>
    /// Creates the delegate for n_OnFinish on first request and caches it for all instances.
    /// </summary>
    static Delegate GetOnFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_Handler ()
    {
      if (cb_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_ == null)
        cb_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_);
      return cb_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_;
    }

    /// <summary>
    /// Handles come from the Java caller, so DoNotTransfer leaves their ownership there. A zero
    /// native_action reaches OnFinish as null.
    /// </summary>
    static void n_OnFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
    {
      IBarcodePickSelectItemActionCallback __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickSelectItemActionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionProxy action = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionProxy> (native_action, JniHandleOwnership.DoNotTransfer);
      __this.OnFinish (action);
    }
#pragma warning restore 0169

    /// <summary>
    /// Zero until the first OnFinish call resolves it.
    /// </summary>
    IntPtr id_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_;
    /// <summary>
    /// Resolves "onFinish" with its BarcodePickAction-to-void signature on first use. A null action
    /// is sent as IntPtr.Zero, which Java receives as null.
    /// </summary>
    public unsafe void OnFinish (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionProxy action)
    {
      if (id_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_ == IntPtr.Zero)
        id_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_ = JNIEnv.GetMethodID (class_ref, "onFinish", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickAction;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
      JNIEnv.CallVoidMethod  (Handle, id_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_, __args);
    }

  }
}
