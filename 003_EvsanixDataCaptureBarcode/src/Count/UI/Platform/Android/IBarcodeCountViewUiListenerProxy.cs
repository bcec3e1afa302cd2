/*
 * Binds the Java BarcodeCountViewUiListener interface, which has three callbacks for exit, list
 * and single-scan button taps on a BarcodeCountView. There are two directions of travel. When Java
 * calls a listener that has a managed peer, the static n_ methods on the invoker resolve the
 * managed listener and view and call the interface method on it. When managed code holds a
 * Java-implemented listener, IBarcodeCountViewUiListenerProxyInvoker forwards each call to Java as
 * an abstract instance call. The nested DefaultImpls class calls the static default
 * implementations on the Java ...$DefaultImpls class, passing the listener explicitly as the first
 * argument. Each outgoing call keeps its managed arguments alive until the JNI call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    /// <summary>
    /// Interop interface for the onExitButtonTapped, onListButtonTapped and onSingleScanButtonTapped callbacks of BarcodeCountView instances.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener", "", "Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewUiListenerProxyInvoker")]
    internal interface IBarcodeCountViewUiListenerProxy : IJavaObject
    {
        /// <summary>
        /// Each Register entry gives the Java method name, its JNI signature, and a connector
        /// naming a handler getter on the invoker type. The runtime uses that connector to hook
        /// Java calls up to managed implementations. The other two methods follow the same pattern.
        /// </summary>
        [Register("onExitButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "GetOnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewUiListenerProxyInvoker, BraleNia")]
        void OnExitButtonTapped(BarcodeCountViewProxy view);
        [Register("onListButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "GetOnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewUiListenerProxyInvoker, BraleNia")]
        void OnListButtonTapped(BarcodeCountViewProxy view);
        [Register("onSingleScanButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "GetOnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewUiListenerProxyInvoker, BraleNia")]
        void OnSingleScanButtonTapped(BarcodeCountViewProxy view);

        /// <summary>
        /// Binds the existing Java ...$DefaultImpls class; only its static methods are used here,
        /// so no Java wrapper is produced.
        /// </summary>
        [Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener$DefaultImpls",
                  DoNotGenerateAcw = true)]
        internal sealed class DefaultImpls : Java.Lang.Object
        {
            /// <summary>
            /// JNI handle of the DefaultImpls Java class.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// The JNI peer members for static methods and static fields.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Identifies the Java class and managed type these bindings belong to, for the base
            /// Java.Lang.Object.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java reference. Nothing here creates a new DefaultImpls instance.
            /// </summary>
            internal DefaultImpls(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Interop method to invoke the default onExitButtonTapped implementation.
            /// </summary>
            [Register("onExitButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
            public static unsafe void OnExitButtonTapped(IBarcodeCountViewUiListenerProxy _this, BarcodeCountViewProxy view)
            {
                // try/finally makes the KeepAlive calls run even when the Java call throws.
                try
                {
                    // Two arguments, listener then view, matching the static signature that takes
                    // the listener explicitly.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // A null listener is passed to Java as a null reference. A non-null listener
                    // must derive from Java.Lang.Object, or the cast throws InvalidCastException.
                    __args[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                    // Static, non-virtual call into the Java default implementation, looked up by
                    // this exact name and signature string.
                    _members.StaticMethods.InvokeVoidMethod("onExitButtonTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", __args);
                }
                finally
                {
                    // Keeps both managed wrappers, and so their handles, from being collected
                    // while Java is still using the raw handles.
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                }
            }

            /// <summary>
            /// Interop method to invoke the default onListButtonTapped implementation.
            /// </summary>
            [Register("onListButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
            public static unsafe void OnListButtonTapped(IBarcodeCountViewUiListenerProxy _this, BarcodeCountViewProxy view)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                    // Same argument packing as the exit-button default; only the target Java
                    // method differs.
                    _members.StaticMethods.InvokeVoidMethod("onListButtonTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", __args);
                }
                finally
                {
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                }
            }

            /// <summary>
            /// Interop method to invoke the default onSingleScanButtonTapped implementation.
            /// </summary>
            [Register("onSingleScanButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
            public static unsafe void OnSingleScanButtonTapped(IBarcodeCountViewUiListenerProxy _this, BarcodeCountViewProxy view)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                    // Same pattern again, targeting onSingleScanButtonTapped.
                    _members.StaticMethods.InvokeVoidMethod("onSingleScanButtonTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", __args);
                }
                finally
                {
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                }
            }

            /// <summary>
            /// Lookup table for the ...$DefaultImpls Java class, used by all three static calls
            /// above.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener$DefaultImpls", typeof(IBarcodeCountViewUiListenerProxy.DefaultImpls));
        }
    }

    /// <summary>
    /// Wraps a Java object that implements the listener, so managed code can call it through the
    /// interface. This type is the one named as the invoker in the interface's Register attribute.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener", DoNotGenerateAcw = true)]
    internal class IBarcodeCountViewUiListenerProxyInvoker : Java.Lang.Object, IBarcodeCountViewUiListenerProxy
    {
        static Delegate? cb_onExitButtonTapped_OnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView__V;
        static Delegate? cb_onListButtonTapped_OnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView__V;
        static Delegate? cb_onSingleScanButtonTapped_OnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView__V;
        /// <summary>
        /// JNI handle of the Java listener interface.
        /// </summary>
        static IntPtr java_class_ref { get { return _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewUiListener.JniPeerType.PeerReference.Handle; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers { get { return _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewUiListener; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewUiListener.JniPeerType.PeerReference.Handle; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType { get { return _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewUiListener.ManagedPeerType; } }

        /// <summary>
        /// Called with a Java handle to wrap. transfer decides whether the wrapper takes over that
        /// reference.
        /// </summary>
        public IBarcodeCountViewUiListenerProxyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Entry point for a Java call. native__this is resolved, through the jnienv overload, to
        /// the managed object that implements the interface. DoNotTransfer is used because the
        /// references belong to the Java caller for the length of the call.
        /// </summary>
        static void n_OnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_(IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            IBarcodeCountViewUiListenerProxy __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewUiListenerProxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            BarcodeCountViewProxy view = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy>(native_view, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches to whichever managed implementation the peer is, which may itself be an
            // invoker forwarding back to Java.
            __this.OnExitButtonTapped(view);
        }

        static void n_OnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_(IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            IBarcodeCountViewUiListenerProxy __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewUiListenerProxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same resolution as the exit handler; the view may be wrapped as a new
            // BarcodeCountViewProxy if none exists yet.
            BarcodeCountViewProxy view = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy>(native_view, JniHandleOwnership.DoNotTransfer)!;
            __this.OnListButtonTapped(view);
        }

        static void n_OnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_(IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            IBarcodeCountViewUiListenerProxy __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewUiListenerProxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            BarcodeCountViewProxy view = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy>(native_view, JniHandleOwnership.DoNotTransfer)!;
            // Same dispatch, for the single-scan button.
            __this.OnSingleScanButtonTapped(view);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewUiListener']/method[@name='onExitButtonTapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView']]"
        public unsafe void OnExitButtonTapped(BarcodeCountViewProxy view)
        {
            // Must match the interface method in the Java class exactly.
            const string __id = "onExitButtonTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V";
            try
            {
                // One argument slot for the view; a null view becomes IntPtr.Zero.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                // Abstract instance call, so Java dispatches to the wrapped object's own
                // implementation of the interface method.
                _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewUiListener.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Holds the view wrapper until the Java call has returned.
                GC.KeepAlive(view);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewUiListener']/method[@name='onListButtonTapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView']]"
        public unsafe void OnListButtonTapped(BarcodeCountViewProxy view)
        {
            const string __id = "onListButtonTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                // Same forwarding as OnExitButtonTapped, for the list button.
                _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewUiListener.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(view);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewUiListener']/method[@name='onSingleScanButtonTapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView']]"
        public unsafe void OnSingleScanButtonTapped(BarcodeCountViewProxy view)
        {
            const string __id = "onSingleScanButtonTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                // Same forwarding, for the single-scan button.
                _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewUiListener.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(view);
            }
        }

        /// <summary>
        /// Lookup table for the Java listener interface, shared by the invoker's instance calls and
        /// its handle properties.
        /// </summary>
        static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewUiListener = new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener", typeof(IBarcodeCountViewUiListenerProxyInvoker));
    }
}
