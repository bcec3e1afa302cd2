/*
 * Wraps a Java object that implements SparkScanViewUiListener so managed code can use it as an
 * ISparkScanViewUiListenerProxy, and carries that interface's five callbacks across the JNI
 * boundary in both directions. Three callbacks report a button tap and pass the SparkScanView. One
 * passes a new scanning mode and one a new view state. The constructor checks the handle's Java
 * type and keeps a global reference to the object's runtime class. Outbound methods resolve
 * per-instance method IDs against that class on first use. The static n_ methods convert incoming
 * handles into managed peers and forward them through lazily built delegates shared by all
 * instances. Dispose frees the class reference before the base releases the object.
 */
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Spark.Capture;
using Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.UI;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android
{
    /// <summary>
    /// Maps this type to the Java interface name. DoNotGenerateAcw=true produces no Android
    /// Callable Wrapper, so instances only wrap objects created on the Java side.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener", DoNotGenerateAcw=true)]
    internal class ISparkScanViewUiListenerProxyInvoker : Java.Lang.Object, ISparkScanViewUiListenerProxy {
        
        /// <summary>
        /// Shared JNI metadata for the interface. It gives Validate the interface class and
        /// ThresholdType the managed peer type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener", typeof (ISparkScanViewUiListenerProxyInvoker));
    
        /// <summary>
        /// Reads the interface class handle from _members on each use. It is static because
        /// Validate runs before the instance is constructed.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
    /// <summary>
    /// Lets the Java.Lang.Object base use this interface's metadata in place of its own.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
            return _members;
        }
    }

    /// <summary>
    /// Exposes the wrapped object's concrete class captured in the constructor. It is IntPtr.Zero
    /// after Dispose.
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
    /// Global reference to the wrapped object's runtime class, owned by this instance. All five
    /// outbound methods look up their IDs against it, so it must stay valid until Dispose.
    /// </summary>
    IntPtr class_ref;
            
    /// <summary>
    /// Finds or creates the managed peer for a handle. transfer says whether this call takes
    /// ownership of the JNI reference.
    /// </summary>
    public static ISparkScanViewUiListenerProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
        return Java.Lang.Object.GetObject<ISparkScanViewUiListenerProxy> (handle, transfer);
    }
            
    /// <summary>
    /// Evaluated as the base-constructor argument, so an object that does not implement
    /// SparkScanViewUiListener throws InvalidCastException naming its real Java class before any
    /// peer exists.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        {
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",                     JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.spark.capture.SparkScanViewUiListener"));
        }
        return handle;
    }
            
    /// <summary>
    /// Checks and zeroes class_ref so repeated Dispose calls delete the global reference at most
    /// once. Only then does it let the base release the object handle.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        this.class_ref = IntPtr.Zero;
        base.Dispose (disposing);
    }
            
    /// <summary>
    /// Reads the class of the now-wrapped object as a local reference, keeps a global copy that
    /// outlives the current JNI frame, and frees the local one at once.
    /// </summary>
    public ISparkScanViewUiListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        JNIEnv.DeleteLocalRef (local_ref);
    }
    static Delegate? cb_onBarcodeCountButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_;

    /// <summary>
    /// Builds the delegate around n_OnBarcodeCountButtonTap once and caches it in the static field.
    /// Its shape is environment pointer, this handle, one object handle, void return.
    /// </summary>
    static Delegate GetOnBarcodeCountButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_Handler ()
    {
        if (cb_onBarcodeCountButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ == null)
            cb_onBarcodeCountButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBarcodeCountButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_);
        return cb_onBarcodeCountButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_;
    }

    /// <summary>
    /// Entry point for Java calls to onBarcodeCountButtonTap. It resolves the listener and the view
    /// without taking ownership of either reference, then calls the managed method. A null view
    /// arrives as null despite the ! operator.
    /// </summary>
    static void n_OnBarcodeCountButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
    {
        var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var view = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView> (native_view, JniHandleOwnership.DoNotTransfer)!;
        __this.OnBarcodeCountButtonTap (view);
    }
#pragma warning disable 0169
    /// <summary>
    /// Per-instance cache of the onBarcodeCountButtonTap method ID. Zero means it has not been
    /// resolved yet against class_ref.
    /// </summary>
    IntPtr id_onBarcodeCountButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_;
#pragma warning restore 0169

    /// <summary>
    /// Calls onBarcodeCountButtonTap on the Java object, resolving the method ID on the first call.
    /// A null view is sent as IntPtr.Zero, which Java sees as null.
    /// </summary>
    public unsafe void OnBarcodeCountButtonTap (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view)
    {
        if (id_onBarcodeCountButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ == IntPtr.Zero)
            id_onBarcodeCountButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ = JNIEnv.GetMethodID (class_ref, "onBarcodeCountButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBarcodeCountButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_, __args);
    }

    static Delegate? cb_onBarcodeFindButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_;

    /// <summary>
    /// Same lazy delegate cache as the count-button handler, but wrapping n_OnBarcodeFindButtonTap.
    /// </summary>
    static Delegate GetOnBarcodeFindButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_Handler ()
    {
        if (cb_onBarcodeFindButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ == null)
            cb_onBarcodeFindButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBarcodeFindButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_);
        return cb_onBarcodeFindButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_;
    }

    /// <summary>
    /// Converts the listener and view handles to managed peers under DoNotTransfer and forwards
    /// them to OnBarcodeFindButtonTap.
    /// </summary>
    static void n_OnBarcodeFindButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
    {
        var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var view = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView> (native_view, JniHandleOwnership.DoNotTransfer)!;
        __this.OnBarcodeFindButtonTap (view);
    }
#pragma warning disable 0169
    IntPtr id_onBarcodeFindButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_;
#pragma warning restore 0169

    /// <summary>
    /// Outbound onBarcodeFindButtonTap. It has its own method ID field, so each callback's ID is
    /// looked up independently on first use.
    /// </summary>
    public unsafe void OnBarcodeFindButtonTap (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view)
    {
        if (id_onBarcodeFindButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ == IntPtr.Zero)
            id_onBarcodeFindButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ = JNIEnv.GetMethodID (class_ref, "onBarcodeFindButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBarcodeFindButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_, __args);
    }

    static Delegate? cb_onLabelCaptureButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_;

    /// <summary>
    /// Creates the delegate for n_OnLabelCaptureButtonTap on first request and returns the cached
    /// one afterwards.
    /// </summary>
    static Delegate GetOnLabelCaptureButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_Handler ()
    {
        if (cb_onLabelCaptureButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ == null)
            cb_onLabelCaptureButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLabelCaptureButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_);
        return cb_onLabelCaptureButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_;
    }

    /// <summary>
    /// Unwraps the incoming handles for onLabelCaptureButtonTap. The caller keeps ownership of both
    /// references.
    /// </summary>
    static void n_OnLabelCaptureButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
    {
        var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var view = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView> (native_view, JniHandleOwnership.DoNotTransfer)!;
        __this.OnLabelCaptureButtonTap (view);
    }
#pragma warning disable 0169
    IntPtr id_onLabelCaptureButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_;
#pragma warning restore 0169

    /// <summary>
    /// Invokes the Java object's onLabelCaptureButtonTap with the view handle, or with Java null
    /// when view is null.
    /// </summary>
    public unsafe void OnLabelCaptureButtonTap (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view)
    {
        if (id_onLabelCaptureButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ == IntPtr.Zero)
            id_onLabelCaptureButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_ = JNIEnv.GetMethodID (class_ref, "onLabelCaptureButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onLabelCaptureButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_, __args);
    }

    static Delegate? cb_onScanningModeChange_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanScanningMode_;

    /// <summary>
    /// Delegate cache for the scanning-mode callback. It shares the one-handle shape of the button
    /// callbacks, but the handle is a scanning mode, not a view.
    /// </summary>
    static Delegate GetOnScanningModeChange_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanScanningMode_Handler ()
    {
        if (cb_onScanningModeChange_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanScanningMode_ == null)
            cb_onScanningModeChange_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanScanningMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnScanningModeChange_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanScanningMode_);
        return cb_onScanningModeChange_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanScanningMode_;
    }

    /// <summary>
    /// The incoming mode is a Java object handle, so it is resolved to a SparkScanScanningModeProxy
    /// peer rather than read as a number.
    /// </summary>
    static void n_OnScanningModeChange_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanScanningMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newScanningMode)
    {
        var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var newScanningMode = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeProxy> (native_newScanningMode, JniHandleOwnership.DoNotTransfer)!;
        __this.OnScanningModeChange (newScanningMode);
    }
#pragma warning disable 0169
    IntPtr id_onScanningModeChange_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanScanningMode_;
#pragma warning restore 0169

    /// <summary>
    /// Passes the mode object's handle to the Java onScanningModeChange, whose signature takes a
    /// SparkScanScanningMode reference. The method ID is cached on first use.
    /// </summary>
    public unsafe void OnScanningModeChange (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeProxy newScanningMode)
    {
        if (id_onScanningModeChange_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanScanningMode_ == IntPtr.Zero)
            id_onScanningModeChange_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanScanningMode_ = JNIEnv.GetMethodID (class_ref, "onScanningModeChange", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (newScanningMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) newScanningMode).Handle);
        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onScanningModeChange_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanScanningMode_, __args);
    }

    static Delegate? cb_onViewStateChanged_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanViewState_;

    /// <summary>
    /// Lazily creates and caches the delegate around n_OnViewStateChanged.
    /// </summary>
    static Delegate GetOnViewStateChanged_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanViewState_Handler ()
    {
        if (cb_onViewStateChanged_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanViewState_ == null)
            cb_onViewStateChanged_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanViewState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnViewStateChanged_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanViewState_);
        return cb_onViewStateChanged_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanViewState_;
    }

    /// <summary>
    /// Resolves the new state's handle to a SparkScanViewStateProxy peer without taking ownership,
    /// then forwards it to OnViewStateChanged.
    /// </summary>
    static void n_OnViewStateChanged_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanViewState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
    {
        var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var newState = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy> (native_newState, JniHandleOwnership.DoNotTransfer)!;
        __this.OnViewStateChanged (newState);
    }
#pragma warning disable 0169
    IntPtr id_onViewStateChanged_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanViewState_;
#pragma warning restore 0169

    /// <summary>
    /// Calls the Java onViewStateChanged with the state object's handle, sending IntPtr.Zero for
    /// null. The method ID is resolved against class_ref on the first call and reused after that.
    /// </summary>
    public unsafe void OnViewStateChanged (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy newState)
    {
        if (id_onViewStateChanged_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanViewState_ == IntPtr.Zero)
            id_onViewStateChanged_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanViewState_ = JNIEnv.GetMethodID (class_ref, "onViewStateChanged", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;)V");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onViewStateChanged_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanViewState_, __args);
    }
    }
}
