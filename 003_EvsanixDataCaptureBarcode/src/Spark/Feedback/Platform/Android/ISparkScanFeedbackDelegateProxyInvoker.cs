/*
 * Lets .NET call a Java SparkScanFeedbackDelegate, and lets Java call back into managed
 * implementations of the same interface. Outbound, GetFeedbackForBarcode looks up the Java method
 * ID once on the object's own class, calls it over JNI and wraps the returned Java feedback as a
 * managed proxy. Inbound, the static n_ method resolves the managed target and barcode from raw
 * handles, calls the interface method and hands Java a local reference to the result. The
 * constructor checks the handle's Java type and keeps a global class reference, which Dispose
 * releases.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.Feedback;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android
{
[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate", DoNotGenerateAcw=true)]
internal class ISparkScanFeedbackDelegateProxyInvoker : Java.Lang.Object, ISparkScanFeedbackDelegateProxy {

    /// <summary>
    /// The declared Java interface class, used by Validate for the instance check.
    /// </summary>
    static IntPtr java_class_ref {
        get {return _members.JniPeerType.PeerReference.Handle;}
    }

    /// <summary>
    /// Global reference to the runtime class of the wrapped object, not the interface. Each
    /// instance owns its own copy, and it is zero after Dispose.
    /// </summary>
    IntPtr class_ref;

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {return _members;}
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        // Gives the concrete runtime class, so calls resolve against the object's actual class.
        get {return class_ref;}
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get {return _members.ManagedPeerType;}
    }

    /// <summary>
    /// Hides Java.Lang.Object.GetObject and returns the managed wrapper for the handle, typed as
    /// the interface.
    /// </summary>
    public static new ISparkScanFeedbackDelegateProxy GetObject(IntPtr handle, JniHandleOwnership transfer)
    {
        return Java.Lang.Object.GetObject<ISparkScanFeedbackDelegateProxy> (handle, transfer);
    }

    /// <summary>
    /// Runs as the base-constructor argument, so a handle of the wrong Java type throws
    /// InvalidCastException before any wrapper exists.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.spark.feedback.SparkScanFeedbackDelegate"));
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        // Because class_ref is zeroed after the delete, a second Dispose skips the delete.
        if (class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (class_ref);
        class_ref = IntPtr.Zero;
        base.Dispose (disposing);
    }

    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate", typeof (ISparkScanFeedbackDelegateProxyInvoker));

    public ISparkScanFeedbackDelegateProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // GetObjectClass returns a local reference that is valid only in the current JNI frame. It
        // is promoted to a global reference and the local one is deleted.
        IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
        class_ref = JNIEnv.NewGlobalRef (local_ref);
        JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Kept in a static field so one delegate is built once, reused and kept alive.
    /// </summary>
    static Delegate cb_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
#pragma warning disable 0169
    /// <summary>
    /// Builds the native-callback delegate on the first request and returns the cached one after
    /// that.
    /// </summary>
    static Delegate GetGetFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_Handler ()
    {
        if (cb_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ == null)
            cb_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_);
        return cb_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
    }

    /// <summary>
    /// DoNotTransfer is used because Java still owns the incoming references. The managed result
    /// becomes a local JNI handle, which Java receives as the return value.
    /// </summary>
    static IntPtr n_GetFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
    {
        var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.ISparkScanFeedbackDelegateProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var barcode = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> (native_barcode, JniHandleOwnership.DoNotTransfer)!;
        var __ret = JNIEnv.ToLocalJniHandle (__this.GetFeedbackForBarcode (barcode));
        return __ret;
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached method ID for this instance; it stays zero until the first call.
    /// </summary>
    IntPtr id_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
    public unsafe SparkScanBarcodeFeedbackProxy GetFeedbackForBarcode (Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode)
    {
        // The lookup uses class_ref, which Dispose sets to zero, so this must run while the
        // wrapper is alive.
        if (id_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ == IntPtr.Zero)
            id_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ = JNIEnv.GetMethodID (class_ref, "getFeedbackForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback;");
        JValue* __args = stackalloc JValue [1];
        // A null barcode is sent to Java as a null reference.
        __args [0] = new JValue (barcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
        // TransferLocalRef makes the returned wrapper owner of the local reference that
        // CallObjectMethod returns.
        var __rm = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeFeedbackProxy> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_, __args), JniHandleOwnership.TransferLocalRef);
        return __rm!;
    }

}
}
