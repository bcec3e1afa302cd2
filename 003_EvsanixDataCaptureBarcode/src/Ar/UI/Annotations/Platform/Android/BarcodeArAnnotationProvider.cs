/*
 * Binds the Java annotation-provider interface, its nested callback and the Java
 * annotation-trigger enum into managed peer types over JNI. A provider receives a context, a
 * barcode and a callback through AnnotationForBarcode. It answers by calling the callback's OnData
 * with an annotation. ICallbackInvoker works in both directions: its static native handler lets
 * Java call into a managed ICallback, and its OnData forwards a managed call to a Java callback.
 * BarcodeArAnnotationTriggerProxy reads the Java enum constants, valueOf and values through one
 * static JniPeerMembers table.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android;

/// <summary>
/// Maps the managed interface to the Java provider interface; the third argument names the invoker
/// type the runtime uses to wrap Java objects that implement it.
/// </summary>
[Register("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationProvider",
    "",
    "Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProviderProxyInvoker")]
internal interface IBarcodeArAnnotationProviderProxy : IJavaObject, global::System.IDisposable, IJavaPeerable
{
    /// <summary>
    /// The connector string names a static handler that the runtime resolves when Java calls
    /// annotationForBarcode on a managed implementation. The method returns void, so an
    /// implementation hands back its annotation by calling callback.OnData.
    /// </summary>
    [Register("annotationForBarcode", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationProvider$Callback;)V", "GetAnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback_Handler:Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProviderProxyInvoker, BraleNia")]
    void AnnotationForBarcode(global::Android.Content.Context context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode, IBarcodeArAnnotationProviderProxy.ICallback callback);

    /// <summary>
    /// Wraps a Java Callback object so managed code can call it; DoNotGenerateAcw means no Java
    /// wrapper class is produced for this type, because the Java class already exists.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationProvider$Callback", DoNotGenerateAcw = true)]
    internal class ICallbackInvoker : global::Java.Lang.Object, IBarcodeArAnnotationProviderProxy.ICallback
    {
        /// <summary>
        /// Holds the JNI class and method lookups for the Java Callback type; every JNI call in
        /// this invoker goes through it, keyed by the signature strings used below.
        /// </summary>
        static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback = new XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationProvider$Callback", typeof(IBarcodeArAnnotationProviderProxy.ICallbackInvoker));

        static IntPtr java_class_ref => _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hands the base Java.Lang.Object the callback's lookup table so inherited JNI operations
        /// target the Callback class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// this peer is bound to, both taken from the same lookup table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java callback; transfer says whether this peer
        /// takes over the JNI reference or leaves it with the caller.
        /// </summary>
        public ICallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed onData entry point; null until the handler
        /// getter first runs.
        /// </summary>
        static Delegate? cb_onData_OnData_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation__V;

        /// <summary>
        /// Named in the Register attribute on ICallback.OnData, so the runtime calls it to get the
        /// native entry point when a managed ICallback is exposed to Java.
        /// </summary>
        static Delegate GetOnData_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation_Handler()
        {
            // Builds the JNI-callable delegate once and keeps it in the static field so later
            // registrations reuse the same instance.
            cb_onData_OnData_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation__V ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnData_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation_);

            return cb_onData_OnData_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation__V;
        }

        /// <summary>
        /// Runs when Java calls onData on an object backed by a managed ICallback: jnienv is the
        /// JNI environment, native__this the Java receiver and native_annotation the argument.
        /// </summary>
        static void n_OnData_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation_(IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
        {
            // DoNotTransfer leaves the incoming references owned by the JNI frame, so nothing here
            // deletes them.
            var __this = global::Java.Lang.Object.GetObject<IBarcodeArAnnotationProviderProxy.ICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero native_annotation gives null despite the !, and that null reaches OnData
            // unchanged.
            var annotation = global::Java.Lang.Object.GetObject<IBarcodeArAnnotationProxy>(native_annotation, JniHandleOwnership.DoNotTransfer)!;
            __this.OnData(annotation);
        }

        /// <summary>
        /// Managed-to-Java direction: calls the Java callback's onData so a managed provider can
        /// deliver an annotation to a callback that Java supplied.
        /// </summary>
        public unsafe void OnData(IBarcodeArAnnotationProxy annotation)
        {
            // Name-plus-signature key that the lookup table uses to find and cache the Java method
            // ID.
            const string __id = "onData.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotation;)V";
            try
            {
                // One argument slot on the stack, so there is no heap allocation per call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null annotation is sent as Java null; any other value must be a
                // Java.Lang.Object, as BarcodeArStatusIconAnnotationProxy is, or the cast throws.
                __args[0] = new JniArgumentValue(annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
                // Abstract dispatch resolves onData against the receiver's actual Java class.
                _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the managed annotation reachable until Java returns, so its handle cannot
                // be released while the call is using it.
                global::System.GC.KeepAlive(annotation);
            }
        }
    }

    /// <summary>
    /// Managed view of the Java Callback interface; the third argument points the runtime at
    /// ICallbackInvoker for wrapping Java callbacks.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationProvider$Callback", "", "Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProviderProxy/ICallbackInvoker")]
    internal interface ICallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// The connector names the handler getter on ICallbackInvoker, which supplies the native
        /// entry point when a managed class implements this interface.
        /// </summary>
        [global::Android.Runtime.Register("onData", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotation;)V", "GetOnData_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation_Handler:Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProviderProxy/ICallbackInvoker, BraleNia")]
        void OnData(IBarcodeArAnnotationProxy annotation);
    }

}

/// <summary>
/// Peer for the Java BarcodeArAnnotationTrigger enum; instances come only from Java, through the
/// static members below or through methods that return the Java enum.
/// </summary>
[Register("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger",
    DoNotGenerateAcw = true)]
internal sealed class BarcodeArAnnotationTriggerProxy : global::Java.Lang.Enum
{
    /// <summary>
    /// Nothing is cached: each read fetches the static Java field over JNI and wraps the returned
    /// local reference, taking ownership of it. The next two constants work the same way.
    /// </summary>
    [Register("BARCODE_SCAN")]
    public static BarcodeArAnnotationTriggerProxy BarcodeScan => GetObject<BarcodeArAnnotationTriggerProxy>(_members.StaticFields.GetObjectValue("BARCODE_SCAN.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;").Handle, JniHandleOwnership.TransferLocalRef)!;

    [Register("HIGHLIGHT_TAP")]
    public static BarcodeArAnnotationTriggerProxy HighlightTap => GetObject<BarcodeArAnnotationTriggerProxy>(_members.StaticFields.GetObjectValue("HIGHLIGHT_TAP.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;").Handle, JniHandleOwnership.TransferLocalRef)!;

    [Register("HIGHLIGHT_TAP_AND_BARCODE_SCAN")]
    public static BarcodeArAnnotationTriggerProxy HighlightTapAndBarcodeScan => GetObject<BarcodeArAnnotationTriggerProxy>(_members.StaticFields.GetObjectValue("HIGHLIGHT_TAP_AND_BARCODE_SCAN.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;").Handle, JniHandleOwnership.TransferLocalRef)!;

    /// <summary>
    /// Declared with new so that this type's class_ref returns the trigger enum's Java class
    /// instead of the base class's.
    /// </summary>
    internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType => _members.ManagedPeerType;
    /// <summary>
    /// The static properties above read this only when they are accessed, not during type
    /// initialisation, so declaring it after them causes no ordering problem.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger", typeof(BarcodeArAnnotationTriggerProxy));

    /// <summary>
    /// Used by GetObject to wrap a Java enum constant; there is no public managed constructor.
    /// </summary>
    internal BarcodeArAnnotationTriggerProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Looks up a constant by its Java name, for example "HIGHLIGHT_TAP"; as with any Java enum
    /// valueOf, an unknown name raises a Java IllegalArgumentException, which reaches managed code
    /// as an exception.
    /// </summary>
    [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", "")]
    public static unsafe BarcodeArAnnotationTriggerProxy ValueOf(string value)
    {
        IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_value);
            var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", __args);
            // TransferLocalRef makes the returned wrapper own the result's local reference.
            return GetObject<BarcodeArAnnotationTriggerProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            // The Java string made for the argument is deleted even if valueOf throws, so repeated
            // calls do not pile up local references.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
        }
    }

    /// <summary>
    /// Returns every constant of the Java enum in its declaration order.
    /// </summary>
    [global::Android.Runtime.Register("values", "()[Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", "")]
    public static unsafe BarcodeArAnnotationTriggerProxy[] Values()
    {
        const string __id = "values.()[Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;";
        // Converts the Java array returned by values() into a managed array of trigger peers and
        // takes ownership of its local reference.
        return (global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy))!;
    }
}
