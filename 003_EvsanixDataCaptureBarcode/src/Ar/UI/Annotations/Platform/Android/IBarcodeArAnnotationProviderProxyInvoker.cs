/*
 * Connects the Java BarcodeArAnnotationProvider interface to managed code in both directions.
 * AnnotationForBarcode passes the context, barcode and callback handles to the abstract Java
 * method annotationForBarcode through JNI. In the other direction, the handler getter builds and
 * caches a marshaling delegate for the static n_AnnotationForBarcode method. That method turns raw
 * JNI handles into managed peers and calls AnnotationForBarcode on the managed
 * IBarcodeArAnnotationProviderProxy implementation. The _mm_wrapper variant of that entry point
 * first waits for bridge processing and routes any exception to the runtime's unhandled-exception
 * handling.
 */
namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    using global::Android.Runtime;

    using Java.Interop;

    /// <summary>
    /// Binds the existing Java interface by name; DoNotGenerateAcw means no Java callable wrapper
    /// is produced for this invoker.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationProvider", DoNotGenerateAcw=true)]
    internal class IBarcodeArAnnotationProviderProxyInvoker : Java.Lang.Object, IBarcodeArAnnotationProviderProxy
    {
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider; }
        }

        protected override nint ThresholdClass
        {
            get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider.ManagedPeerType; }
        }

        static nint java_class_ref
        {
            get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Every JNI lookup and call in this class goes through this static table for the Java
        /// interface type.
        /// </summary>
        static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationProvider", typeof (IBarcodeArAnnotationProviderProxyInvoker));

        /// <summary>
        /// Wraps a Java object implementing the interface from its handle, so calls on it reach
        /// Java through AnnotationForBarcode below.
        /// </summary>
        public IBarcodeArAnnotationProviderProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Holds the marshaling delegate once the handler below has created it.
        /// </summary>
        static global::System.Delegate cb_annotationForBarcode_AnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback__V;

        /// <summary>
        /// Creates the delegate through JNINativeWrapper on the first request and stores it in the
        /// static field, so later calls return the same instance.
        /// </summary>
        static global::System.Delegate GetAnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback_Handler ()
        {
            if (cb_annotationForBarcode_AnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback__V == null)
                cb_annotationForBarcode_AnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback_);
            return cb_annotationForBarcode_AnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback__V;
        }
#pragma warning disable 0169
        static void n_AnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_barcode, IntPtr native__callback)
        {
            // All four handles are fetched with DoNotTransfer because they are argument references
            // owned by the JNI call; the resulting peers do not release them.
            var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProviderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
            var barcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> (native_barcode, JniHandleOwnership.DoNotTransfer)!;
            var _callback = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProviderProxy.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches to the managed implementation with the converted context, barcode and
            // callback.
            __this.AnnotationForBarcode (context, barcode, _callback);
        }
#pragma warning restore 0169

        public unsafe void AnnotationForBarcode (global::Android.Content.Context context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode, global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProviderProxy.ICallback callback)
        {
            const string __id = "annotationForBarcode.(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationProvider$Callback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Each null argument is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
                __args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                // InvokeAbstractVoidMethod dispatches to whichever Java class implements
                // annotationForBarcode on this object.
                _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps all three arguments reachable until Java returns, so their handles stay
                // valid throughout the call.
                GC.KeepAlive (context);
                GC.KeepAlive (barcode);
                GC.KeepAlive (callback);
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute()]
        static unsafe void n_AnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_barcode, IntPtr native__callback)
        {
            // Waits for any cross-runtime garbage collection bridge work still in progress before
            // managed peers are looked up.
            AndroidRuntimeInternal.WaitForBridgeProcessing ();
            try {
                n_AnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotationProvider_Callback_ (jnienv, native__this, native_context, native_barcode, native__callback);
            } catch (global::System.Exception __exception) {
                AndroidEnvironmentInternal.UnhandledException (__exception);
            }
        }
    }
}
