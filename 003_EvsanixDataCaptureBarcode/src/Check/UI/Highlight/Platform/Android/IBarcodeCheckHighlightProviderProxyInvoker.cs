/*
 * Lets managed code call a Java object of type
 * com.evsanix.datacapture.barcode.check.ui.highlight.BarcodeCheckHighlightProvider through
 * IBarcodeCheckHighlightProviderProxy. Construction first checks that the handle is an instance of
 * that Java type. It then keeps a JNI global reference to the object's runtime class, which serves
 * both as the threshold class and for method-ID lookup, and Dispose releases it. Calls go outward
 * through HighlightForBarcode, which marshals three object handles into a void JNI call. They come
 * inward through the static n_ handler, which turns Java handles into managed peers and invokes
 * the interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android {
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider", DoNotGenerateAcw=true)]
    internal class IBarcodeCheckHighlightProviderProxyInvoker : Java.Lang.Object, IBarcodeCheckHighlightProviderProxy {
        /// <summary>
        /// Class reference for the Java type named in the attribute, taken from the shared
        /// peer-members object; Validate checks handles against it, whereas class_ref holds each
        /// instance's actual runtime class.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Reports to the Java.Lang.Object base the per-instance class reference acquired in
            // the constructor.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global JNI reference to this instance's class; IntPtr.Zero means none is held, either
        /// before the constructor body runs or after Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for the handle, and transfer tells the runtime whether it takes
        /// ownership of that JNI reference.
        /// </summary>
        public static IBarcodeCheckHighlightProviderProxy GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IBarcodeCheckHighlightProviderProxy> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor sees the handle, so a handle of another Java type fails
        /// with an InvalidCastException naming the actual and the expected class instead of
        /// producing a mistyped wrapper.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.check.ui.highlight.BarcodeCheckHighlightProvider"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deletes the global class reference only if one is held and then zeroes the field, so
            // a repeated Dispose does not delete it twice; this happens before the base class
            // disposes the peer.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IBarcodeCheckHighlightProviderProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. Promoting it to a global reference lets later calls reuse it, and the local
            // one is freed at once so it does not stay in the local-reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
        
        /// <summary>
        /// Cached delegate wrapping the static n_HighlightForBarcode handler; because the field is
        /// static, it is built once and shared by all instances.
        /// </summary>
        static Delegate cb_highlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlightProvider_Callback_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the marshalling delegate through JNINativeWrapper.CreateDelegate on the first
        /// request and returns the cached one afterwards; the cast selects the delegate type used
        /// to wrap the handler.
        /// </summary>
        static Delegate GetHighlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlightProvider_Callback_Handler ()
        {
            if (cb_highlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlightProvider_Callback_ == null)
                cb_highlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlightProvider_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_HighlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlightProvider_Callback_);
            return cb_highlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlightProvider_Callback_;
        }

        /// <summary>
        /// Entry point for calls arriving from Java. It looks up the managed peers for the
        /// receiver, context, barcode and callback handles with DoNotTransfer, so ownership of the
        /// JNI references stays with the caller, then calls HighlightForBarcode on the receiver.
        /// The null-forgiving operators pass a null peer on as it is.
        /// </summary>
        static void n_HighlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlightProvider_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_barcode, IntPtr native__callback)
        {
            IBarcodeCheckHighlightProviderProxy __this = global::Java.Lang.Object.GetObject<IBarcodeCheckHighlightProviderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? barcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> (native_barcode, JniHandleOwnership.DoNotTransfer);
            global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxy.ICallback? _callback = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxy.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
            __this.HighlightForBarcode (context!, barcode!, _callback!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the JNI method ID for highlightForBarcode; IntPtr.Zero means it
        /// has not been looked up yet.
        /// </summary>
        IntPtr id_highlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlightProvider_Callback_;
        /// <summary>
        /// Calls the Java method on the wrapped object. It resolves the method ID once against
        /// class_ref using the full JNI signature (Context, Barcode and
        /// BarcodeCheckHighlightProvider$Callback in, void out), then packs the arguments and makes
        /// a void call.
        /// </summary>
        public unsafe void HighlightForBarcode (global::Android.Content.Context? context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode, global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxy.ICallback callback)
        {
            if (id_highlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlightProvider_Callback_ == IntPtr.Zero)
                id_highlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlightProvider_Callback_ = JNIEnv.GetMethodID (class_ref, "highlightForBarcode", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider$Callback;)V");
            // Three JValue slots on the stack, one per Java parameter in signature order;
            // stackalloc is allowed here because the method is unsafe.
            JValue* __args = stackalloc JValue [3];
            // A null managed argument becomes a null Java reference (IntPtr.Zero) instead of a
            // dereference of Handle, and the same applies to all three arguments.
            __args [0] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JValue (barcode == null ? IntPtr.Zero : barcode.Handle);
            __args [2] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_highlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlightProvider_Callback_, __args);
        }

        /// <summary>
        /// Peer-member metadata binding the Java type name to this managed invoker type;
        /// java_class_ref, JniPeerMembers and ThresholdType all read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider", typeof (IBarcodeCheckHighlightProviderProxyInvoker));
    }
}
