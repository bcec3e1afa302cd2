/*
 * Lets managed code call a Java object that implements the annotation-provider interface through
 * IBarcodeCheckAnnotationProviderProxy. The constructor checks that the handle is an instance of
 * that interface, then keeps a global reference to the object's concrete class, which is used for
 * method lookups and released in Dispose. Calls run in two directions: AnnotationForBarcode calls
 * into Java, while n_AnnotationForBarcode receives calls from Java, turns each handle into a
 * managed peer and dispatches to the managed implementation. The delegate for that native entry
 * point is built once and cached.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationProvider",
        DoNotGenerateAcw = true)]
    internal class IBarcodeCheckAnnotationProviderProxyInvoker :
        Java.Lang.Object, IBarcodeCheckAnnotationProviderProxy
    {
        /// <summary>
        /// Global reference to the wrapped object's runtime class, not to the interface held in
        /// java_class_ref; it is zero after Dispose.
        /// </summary>
        private IntPtr class_ref;

        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public static IBarcodeCheckAnnotationProviderProxy GetObject(IntPtr handle, JniHandleOwnership transfer) =>
            GetObject<IBarcodeCheckAnnotationProviderProxy>(handle, transfer);

        /// <summary>
        /// Runs as the base constructor argument, so a wrong type throws before the base class
        /// takes the handle. The message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(
                    $"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.evsanix.datacapture.barcode.check.ui.annotations.BarcodeCheckAnnotationProvider'.");

            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The global reference is freed before base disposal, and the zeroing below makes a
            // second Dispose skip the delete.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IBarcodeCheckAnnotationProviderProxyInvoker(IntPtr handle,
            JniHandleOwnership transfer) :
            base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference, which is promoted to a global one so it
            // stays valid across later calls and then freed at once.
            var __c = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(__c);
            JNIEnv.DeleteLocalRef(__c);
        }

        static Delegate cb_annotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotationProvider_Callback_;

        /// <summary>
        /// Builds the delegate on first request and returns the cached one afterwards. It takes
        /// five handles: the JNI environment, the receiver, the context, the barcode and the
        /// callback.
        /// </summary>
        static Delegate GetAnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotationProvider_Callback_Handler()
        {
            if (cb_annotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotationProvider_Callback_ == null)
                cb_annotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotationProvider_Callback_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr,
                        IntPtr>) n_AnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotationProvider_Callback_);
            return cb_annotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotationProvider_Callback_;
        }

        static void
            n_AnnotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotationProvider_Callback_(
                IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_barcode,
                IntPtr native__callback)
        {
            // DoNotTransfer is used because the incoming references belong to the JNI caller and
            // must not be released by these peers.
            var __this = GetObject<IBarcodeCheckAnnotationProviderProxy>(jnienv, native__this,
                JniHandleOwnership.DoNotTransfer);
            var context = GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
            var barcode = GetObject<BarcodeProxy>(native_barcode, JniHandleOwnership.DoNotTransfer);
            var __callback =
                GetObject<IBarcodeCheckAnnotationProviderProxy.ICallback>(native__callback,
                    JniHandleOwnership.DoNotTransfer);
            // Converted arguments are passed straight to the managed implementation, and nothing
            // is returned to Java.
            __this.AnnotationForBarcode(context, barcode, __callback);
        }

        /// <summary>
        /// Per-instance method ID, looked up against class_ref on the first call and reused
        /// afterwards.
        /// </summary>
        IntPtr id_annotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotationProvider_Callback_;

        public unsafe void AnnotationForBarcode(global::Android.Content.Context context,
            BarcodeProxy barcode,
            IBarcodeCheckAnnotationProviderProxy.ICallback callback)
        {
            // The signature takes a Context, a Barcode and the provider's nested Callback type ($)
            // and returns void; a mismatch would make the lookup fail.
            if (id_annotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotationProvider_Callback_ == IntPtr.Zero)
                id_annotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotationProvider_Callback_ =
                    JNIEnv.GetMethodID(class_ref, "annotationForBarcode",
                        "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationProvider$Callback;)V");
            // Three stack-allocated JNI arguments, where a null argument is sent as a zero handle.
            var __args = stackalloc JValue[3];
            __args[0] = new JValue(context == null ? (IntPtr) 0 : ((global::Java.Lang.Object) context).Handle);
            __args[1] = new JValue(barcode == null ? (IntPtr) 0 : barcode.Handle);
            __args[2] = new JValue(callback == null ? (IntPtr) 0 : ((global::Java.Lang.Object) callback).Handle);
            // A virtual JNI call, so the Java object's own implementation of annotationForBarcode
            // runs.
            JNIEnv.CallVoidMethod(Handle,
                id_annotationForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckAnnotationProvider_Callback_,
                __args);
        }

        /// <summary>
        /// Binds the Java interface name to this invoker; java_class_ref and ThresholdType read
        /// from it.
        /// </summary>
        static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationProvider",
                typeof(IBarcodeCheckAnnotationProviderProxyInvoker));
    }
}
