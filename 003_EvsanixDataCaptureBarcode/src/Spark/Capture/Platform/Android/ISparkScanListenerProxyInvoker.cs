/*
 * Wraps a Java object that implements the SparkScanListener interface so managed code can use it
 * as an ISparkScanListenerProxy, and carries that interface's two callbacks across the JNI
 * boundary in both directions. The constructor first checks the handle's Java type, then keeps a
 * global reference to the object's runtime class. Each outbound call looks up its JNI method ID
 * against that class on first use, packs the arguments into a stack array and invokes the Java
 * method. Inbound, the static n_ methods turn raw JNI handles back into managed peers and forward
 * to the interface, each through one lazily built delegate shared by all instances. Dispose
 * releases the class reference.
 */
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Spark.Capture;
using Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android
{
    /// <summary>
    /// Binds this managed type to the Java interface name. DoNotGenerateAcw=true means no Android
    /// Callable Wrapper is built for it, so it can only wrap Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanListener", DoNotGenerateAcw=true)]
    internal class ISparkScanListenerProxyInvoker : Java.Lang.Object, ISparkScanListenerProxy {
        
    /// <summary>
    /// Static JNI metadata for the Java interface, shared by every instance. It supplies the
    /// interface class reference that Validate checks against and the managed type reported by
    /// ThresholdType.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/capture/SparkScanListener", typeof (ISparkScanListenerProxyInvoker));
        
        /// <summary>
        /// The interface's class handle, read from _members on each access. Validate needs it
        /// because it runs before any instance exists.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
    /// <summary>
    /// Hands the shared metadata to the Java.Lang.Object base in place of the base type's own.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
            return _members;
        }
    }

    /// <summary>
    /// Reports the per-instance runtime class captured in the constructor, not the interface class.
    /// It is IntPtr.Zero once Dispose has run.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get { return class_ref; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }
            
    /// <summary>
    /// Global reference to the wrapped object's concrete Java class. It is created in the
    /// constructor, owned by this instance and deleted in Dispose. Both outbound methods resolve
    /// their method IDs against it.
    /// </summary>
    IntPtr class_ref;
            
    /// <summary>
    /// Returns the managed peer for a raw handle. transfer decides whether the passed JNI reference
    /// is taken over or left with the caller.
    /// </summary>
    public static ISparkScanListenerProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
        return Java.Lang.Object.GetObject<ISparkScanListenerProxy> (handle, transfer);
    }
            
    /// <summary>
    /// Runs inside the base-constructor argument, so a handle whose object does not implement
    /// SparkScanListener throws InvalidCastException before any peer is registered. The message
    /// names the object's actual Java class.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        {
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",                     JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.spark.capture.SparkScanListener"));
        }
        return handle;
    }
            
    /// <summary>
    /// Deletes the class reference once and then zeroes it, so a second Dispose skips the delete.
    /// It does this before base.Dispose releases the object handle itself.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        this.class_ref = IntPtr.Zero;
        base.Dispose (disposing);
    }
            
    /// <summary>
    /// After the base constructor has taken the handle, this reads the object's class as a local
    /// reference and promotes it to a global one so it stays valid after the current JNI call
    /// returns. It then deletes the local reference so it does not stay in the local reference
    /// table.
    /// </summary>
    public ISparkScanListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        JNIEnv.DeleteLocalRef (local_ref);
    }
    static Delegate? cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_;

    /// <summary>
    /// Returns the delegate that wraps n_OnBarcodeScanned, building it through
    /// JNINativeWrapper.CreateDelegate on first request. Its shape matches the n_ signature:
    /// environment pointer, this handle, three object handles, void return.
    /// </summary>
    static Delegate GetOnBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
    {
        if (cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
            cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_);
        return cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_;
    }

    /// <summary>
    /// Entry point for a Java call to onBarcodeScanned. It resolves the target and the three
    /// arguments to managed peers, then calls the managed implementation.
    /// </summary>
    static void n_OnBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sparkScan, IntPtr native_session, IntPtr native_data)
    {
        // DoNotTransfer leaves every incoming JNI reference owned by the caller, so none is
        // released here.
        var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var sparkScan = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanProxy?> (native_sparkScan, JniHandleOwnership.DoNotTransfer);
        var session = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanSessionProxy?> (native_session, JniHandleOwnership.DoNotTransfer);
        var data = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_data, JniHandleOwnership.DoNotTransfer)!;
        // The ! operators only silence nullable warnings. If Java passes null for sparkScan or
        // session, the managed method receives null.
        __this.OnBarcodeScanned (sparkScan!, session!, data);
    }
#pragma warning disable 0169
    /// <summary>
    /// Method ID cache held per instance, because it is resolved against this instance's class_ref.
    /// IntPtr.Zero means it has not been looked up yet.
    /// </summary>
    IntPtr id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning restore 0169

    /// <summary>
    /// Calls the Java object's onBarcodeScanned. Because the ID is looked up on the concrete class,
    /// the call reaches that class's override.
    /// </summary>
    public unsafe void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanProxy sparkScan, global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanSessionProxy session, global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy data)
    {
        if (id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
            id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
        // Builds a three-slot argument array on the stack in the order of the JNI signature. Any
        // null managed argument becomes IntPtr.Zero, which Java receives as null.
        JValue* __args = stackalloc JValue [3];
        __args [0] = new JValue (sparkScan == null ? IntPtr.Zero : ((global::Java.Lang.Object) sparkScan).Handle);
        __args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
        __args [2] = new JValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
    }

    /// <summary>
    /// Delegate cache for the onSessionUpdated callback. It works the same way as the
    /// onBarcodeScanned cache, and its signature and argument marshalling are identical.
    /// </summary>
    static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_;

    static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
    {
        if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
            cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_);
        return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_;
    }

    /// <summary>
    /// Unwraps the four handles the same way as n_OnBarcodeScanned and forwards them to
    /// OnSessionUpdated, with the same null behaviour.
    /// </summary>
    static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sparkScan, IntPtr native_session, IntPtr native_data)
    {
        var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var sparkScan = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanProxy?> (native_sparkScan, JniHandleOwnership.DoNotTransfer);
        var session = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanSessionProxy?> (native_session, JniHandleOwnership.DoNotTransfer);
        var data = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_data, JniHandleOwnership.DoNotTransfer)!;
        __this.OnSessionUpdated (sparkScan!, session!, data);
    }
#pragma warning disable 0169
    IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning restore 0169

    /// <summary>
    /// Outbound onSessionUpdated call. It resolves its own method ID on first use and passes the
    /// three handles in signature order, with null sent as IntPtr.Zero.
    /// </summary>
    public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanProxy sparkScan, global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanSessionProxy session, global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy data)
    {
        if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
            id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
        JValue* __args = stackalloc JValue [3];
        __args [0] = new JValue (sparkScan == null ? IntPtr.Zero : ((global::Java.Lang.Object) sparkScan).Handle);
        __args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
        __args [2] = new JValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
    }
    }
}
