/*
 * Wraps a Java object that implements the BarcodePickViewListener interface so managed code can
 * call its four callbacks, onStarted, onFreezed, onPaused and onStopped, each taking a
 * BarcodePickView. The constructor first checks the handle against the interface, then keeps a
 * global reference to the object's concrete class. Every outbound call looks its Java method ID up
 * against that class once, caches it per instance, and passes the view's handle as the single
 * argument. For calls coming from Java, each handler getter builds a native-callable delegate once
 * into a static field, and the matching n_ method turns the raw handles back into managed objects
 * and forwards them to the listener. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener", DoNotGenerateAcw = true)]
    internal class IBarcodePickViewListenerProxyInvoker : Java.Lang.Object, IBarcodePickViewListenerProxy
    {
        /// <summary>
        /// Peer metadata bound to the Java interface name; java_class_ref and the JniPeerMembers
        /// override both read from this single static instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener", typeof (IBarcodePickViewListenerProxyInvoker));

        /// <summary>
        /// Global reference to the wrapped object's runtime class, not the interface. It is set in
        /// the constructor, used for every method ID lookup, and deleted and zeroed in Dispose.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// Resolves to the interface class itself, which Validate uses for the instance check
        /// before the constructor body runs.
        /// </summary>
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
            // Returns the per-instance class reference, which is IntPtr.Zero once Dispose has run.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Hides the inherited static GetObject so callers get the peer typed as
        /// IBarcodePickViewListenerProxy; transfer tells the runtime whether it takes over the
        /// handle's reference.
        /// </summary>
        public static new IBarcodePickViewListenerProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return (IBarcodePickViewListenerProxy) global::Java.Lang.Object.GetObject <IBarcodePickViewListenerProxy> (handle, transfer);
        }

        /// <summary>
        /// Called inside the base constructor argument, so a handle whose object does not implement
        /// the Java interface throws InvalidCastException, naming the actual class, before any peer
        /// is created. A valid handle passes through unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.evsanix.datacapture.barcode.pick.ui.BarcodePickViewListener'.");
            return handle;
        }

        /// <summary>
        /// The zero check and reset make a repeated Dispose skip the delete, so the global
        /// reference is released at most once; base disposal runs last.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Base construction binds Handle first, and GetObjectClass needs it. The local class
        /// reference is promoted to a global one so it outlives the current JNI call, and the local
        /// one is dropped at once so it does not keep occupying a local reference slot.
        /// </summary>
        public IBarcodePickViewListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static, so all instances share one onFreezed delegate; it stays null until its getter
        /// first runs.
        /// </summary>
        static Delegate cb_onFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first request and returns the cached one afterwards; the cast
        /// picks the delegate type matching n_OnFreezed's three IntPtr parameters and void return.
        /// </summary>
        static Delegate GetOnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler ()
        {
            if (cb_onFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ == null)
                cb_onFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_);
            return cb_onFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
        }

        /// <summary>
        /// Entry point invoked from Java. native__this must resolve to a managed listener, hence
        /// the null-forgiving operator, and native_view is converted to a BarcodePickView.
        /// DoNotTransfer leaves both JNI references owned by the caller, so nothing here deletes
        /// them.
        /// </summary>
        static void n_OnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            var __this = global::Java.Lang.Object.GetObject<IBarcodePickViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.OnFreezed (view);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the onFreezed method ID, zero until the first call; under JNI
        /// rules the ID stays valid while the class stays loaded, which the global class_ref
        /// ensures.
        /// </summary>
        IntPtr id_onFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
        /// <summary>
        /// Looks up onFreezed, with the signature taking one BarcodePickView and returning void,
        /// only while the cache is zero, then calls it on the wrapped Java object. A null view is
        /// sent as a null JNI reference.
        /// </summary>
        public unsafe void OnFreezed (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView view)
        {
            if (id_onFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ == IntPtr.Zero)
                id_onFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ = JNIEnv.GetMethodID (class_ref, "onFreezed", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V");
            // One argument slot on the stack, released when the method returns, so the call
            // allocates nothing on the managed heap.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_, __args);
        }

        /// <summary>
        /// onPaused follows the same pattern as onFreezed: one shared static delegate, created
        /// lazily by the getter below.
        /// </summary>
        static Delegate cb_onPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
#pragma warning disable 0169
        static Delegate GetOnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler ()
        {
            if (cb_onPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ == null)
                cb_onPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_);
            return cb_onPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
        }

        /// <summary>
        /// Same handle conversion as the onFreezed entry point, forwarding to OnPaused.
        /// </summary>
        static void n_OnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            var __this = global::Java.Lang.Object.GetObject<IBarcodePickViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.OnPaused (view);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached onPaused method ID, looked up against class_ref on first use.
        /// </summary>
        IntPtr id_onPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
        public unsafe void OnPaused (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView view)
        {
            if (id_onPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ == IntPtr.Zero)
                id_onPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ = JNIEnv.GetMethodID (class_ref, "onPaused", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_, __args);
        }

        /// <summary>
        /// Shared onStarted delegate, filled on first request.
        /// </summary>
        static Delegate cb_onStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
#pragma warning disable 0169
        static Delegate GetOnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler ()
        {
            if (cb_onStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ == null)
                cb_onStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_);
            return cb_onStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
        }

        /// <summary>
        /// Resolves both handles without taking ownership and forwards to OnStarted.
        /// </summary>
        static void n_OnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            var __this = global::Java.Lang.Object.GetObject<IBarcodePickViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.OnStarted (view);
        }
#pragma warning restore 0169

        IntPtr id_onStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
        /// <summary>
        /// Looks up and caches onStarted once per instance, then passes the view handle, or a null
        /// reference for a null view.
        /// </summary>
        public unsafe void OnStarted (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView view)
        {
            if (id_onStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ == IntPtr.Zero)
                id_onStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ = JNIEnv.GetMethodID (class_ref, "onStarted", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_, __args);
        }

        /// <summary>
        /// Shared onStopped delegate; across the four callbacks the handlers differ only in the
        /// Java method they target.
        /// </summary>
        static Delegate cb_onStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
#pragma warning disable 0169
        static Delegate GetOnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler ()
        {
            if (cb_onStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ == null)
                cb_onStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_);
            return cb_onStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
        }

        static void n_OnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            var __this = global::Java.Lang.Object.GetObject<IBarcodePickViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.OnStopped (view);
        }
#pragma warning restore 0169

        IntPtr id_onStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_;
        /// <summary>
        /// Same call path as the other three outbound methods, targeting onStopped with the
        /// identical one-view signature.
        /// </summary>
        public unsafe void OnStopped (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView view)
        {
            if (id_onStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ == IntPtr.Zero)
                id_onStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ = JNIEnv.GetMethodID (class_ref, "onStopped", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_, __args);
        }

    }
}
