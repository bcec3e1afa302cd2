/*
 * Binds a Java annotation-provider interface whose single method hands back its result through a
 * callback. AnnotationForBarcode returns nothing and later delivers an annotation through the
 * supplied ICallback. ICallbackInvoker lets managed code call a Java-side callback: it validates
 * the handle, holds a global reference to the object's runtime class, and caches the onData method
 * ID on first use. In the other direction, the Register connector on ICallback.OnData points the
 * runtime to a handler getter wrapping n_OnData. That entry point turns raw JNI handles back into
 * managed objects and calls the managed OnData.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android;

[RegisterAttribute("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationProvider", "", "Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProviderProxyInvoker")]
internal interface IBarcodeCheckAnnotationProviderProxy : global::Android.Runtime.IJavaObject
{
    /// <summary>
    /// The annotation is not returned, as the signature's V shows; an implementation passes it to
    /// callback.OnData instead.
    /// </summary>
    [RegisterAttribute("annotationForBarcode", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationProvider$Callback;)V", "GetAnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotationProvider_Callback_Handler:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProviderProxyInvoker, BraleNia")]
    void AnnotationForBarcode(global::Android.Content.Context context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode, Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProviderProxy.ICallback callback);

    /// <summary>
    /// Wraps a Java object that implements the Callback interface. DoNotGenerateAcw means no Java
    /// type is produced for this class.
    /// </summary>
    [RegisterAttribute("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationProvider$Callback", DoNotGenerateAcw = true)]
    internal class ICallbackInvoker : global::Java.Lang.Object, IBarcodeCheckAnnotationProviderProxy.ICallback
    {
        /// <summary>
        /// Per-instance global reference to the wrapped object's concrete Java class. It is set in
        /// the constructor and deleted in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Cached JNI method ID for onData. It stays zero until the first OnData call looks it up.
        /// </summary>
        IntPtr id_onData_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotation_;

        /// <summary>
        /// Handle of the Callback interface class itself, which Validate uses. This differs from
        /// class_ref, the concrete class of one instance.
        /// </summary>
        static IntPtr java_class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Returns the instance's concrete class rather than the interface class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Returns the managed object bound to the handle through the runtime's lookup, applying
        /// the given ownership transfer.
        /// </summary>
        public static IBarcodeCheckAnnotationProviderProxy.ICallback GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProviderProxy.ICallback>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base call, so a handle whose object does not implement
        /// Callback is rejected before the base class wraps it. The exception message names the
        /// object's actual Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.evsanix.datacapture.barcode.check.ui.annotations.BarcodeCheckAnnotationProvider.Callback'.");
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference and zeroes the field before the base dispose. A
        /// second Dispose then finds zero and does not delete the reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass yields a local reference, valid only for the current native frame. It is
        /// promoted to a global reference that lasts as long as the wrapper, and the local one is
        /// freed at once.
        /// </summary>
        public ICallbackInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Holding the delegate in a static field keeps it from being collected while Java may
        /// still call through it.
        /// </summary>
        static Delegate cb_onData_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotation_;
#pragma warning disable 0169
        /// <summary>
        /// Reached only by name through the connector on ICallback.OnData, so no C# call site
        /// exists, hence the suppressed unused-member warning. The delegate is created on the first
        /// call and reused afterwards.
        /// </summary>
        static Delegate GetOnData_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotation_Handler ()
        {
            if (cb_onData_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotation_ == null)
                cb_onData_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnData_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotation_);
            return cb_onData_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotation_;
        }

        /// <summary>
        /// Native entry point for Java's onData call on a managed callback. Both handles are
        /// wrapped with DoNotTransfer because those references belong to the calling Java frame,
        /// not to the new wrappers.
        /// </summary>
        static void n_OnData_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotation_(IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
        {
            Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProviderProxy.ICallback __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProviderProxy.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProxy annotation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProxy> (native_annotation, JniHandleOwnership.DoNotTransfer);
            __this.OnData (annotation);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls onData on the wrapped Java object. The method ID is resolved against the concrete
        /// class on first use and kept for later calls, and a null annotation is sent as a Java
        /// null.
        /// </summary>
        public unsafe void OnData(global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProxy annotation)
        {
            if (id_onData_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotation_ == IntPtr.Zero)
                id_onData_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotation_ = JNIEnv.GetMethodID (class_ref, "onData", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotation;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onData_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotation_, __args);
        }

        /// <summary>
        /// Keyed to the Callback interface's Java name; Validate depends on it through
        /// java_class_ref.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationProvider$Callback", typeof (ICallbackInvoker));
    }

    /// <summary>
    /// Maps the Java Callback interface to this managed interface. Java callbacks that reach
    /// managed code are wrapped in ICallbackInvoker.
    /// </summary>
    [Register ("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationProvider$Callback", "", "Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProviderProxy/ICallbackInvoker")]
    internal interface ICallback : global::Android.Runtime.IJavaObject
    {

        /// <summary>
        /// The connector names the handler getter above, so Java reaches a managed implementation
        /// through n_OnData.
        /// </summary>
        [Register ("onData", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotation;)V", "GetOnData_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotation_Handler:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProviderProxy/ICallbackInvoker, BraleNia")]
        void OnData (global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProxy annotation);
    }

}
