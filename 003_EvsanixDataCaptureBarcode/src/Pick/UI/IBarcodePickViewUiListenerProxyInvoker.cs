/*
 * Wraps a Java object implementing the BarcodePickViewUiListener interface, whose single callback,
 * onFinishButtonTapped, takes a BarcodePickView. Construction validates the handle against the
 * interface, then keeps a global reference to the object's concrete class. OnFinishButtonTapped
 * uses that reference to look its method ID up once and cache it, and Dispose releases it. In the
 * other direction, the handler getter creates a native-callable delegate once into a static field,
 * and n_OnFinishButtonTapped converts the incoming handles and forwards them to the managed
 * listener.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener", DoNotGenerateAcw = true)]
    internal class IBarcodePickViewUiListenerProxyInvoker : Java.Lang.Object, IBarcodePickViewUiListenerProxy
    {
        /// <summary>
        /// Static peer metadata for the interface name, shared by all instances and used by
        /// Validate through java_class_ref.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener", typeof (IBarcodePickViewUiListenerProxyInvoker));

        /// <summary>
        /// Global reference to the concrete runtime class, created in the constructor and deleted
        /// in Dispose. It is zero afterwards, which is also what ThresholdClass then returns.
        /// </summary>
        IntPtr class_ref;
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static new IBarcodePickViewUiListenerProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return (IBarcodePickViewUiListenerProxy) global::Java.Lang.Object.GetObject <IBarcodePickViewUiListenerProxy> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Runs before the base constructor, so an object not implementing the interface is
            // rejected with InvalidCastException before a peer exists.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.evsanix.datacapture.barcode.pick.ui.BarcodePickViewUiListener'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deletes the class reference only if present and then zeroes it, so a second Dispose
            // does nothing here.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IBarcodePickViewUiListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Needs Handle, which the base constructor has already bound; the local reference is
            // released right after being made global.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// One static delegate for all instances, null until first requested.
        /// </summary>
        static Delegate cb_onFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
#pragma warning disable 0169
        static Delegate GetOnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler ()
        {
            // Created on first request, and later calls return the cached delegate; the cast
            // selects the delegate type for three IntPtr parameters and a void return.
            if (cb_onFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ == null)
                cb_onFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_);
            return cb_onFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
        }

        static void n_OnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            // DoNotTransfer leaves the JNI references with the caller; the listener handle is
            // expected to resolve to a managed peer, hence the null-forgiving operator.
            var __this = global::Java.Lang.Object.GetObject<IBarcodePickViewUiListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.OnFinishButtonTapped (view);
        }
#pragma warning restore 0169

        /// <summary>
        /// onFinishButtonTapped method ID, zero until the first outbound call and reused after
        /// that.
        /// </summary>
        IntPtr id_onFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
        public unsafe void OnFinishButtonTapped (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView view)
        {
            if (id_onFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ == IntPtr.Zero)
                id_onFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ = JNIEnv.GetMethodID (class_ref, "onFinishButtonTapped", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V");
            JValue* __args = stackalloc JValue [1];
            // A null view is passed to Java as a null reference.
            __args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_, __args);
        }

    }
}
