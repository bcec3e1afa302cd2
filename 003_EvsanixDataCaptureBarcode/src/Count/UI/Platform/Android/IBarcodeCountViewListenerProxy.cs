/*
 * Lets managed code take part in a Java listener contract for a barcode count view, in both
 * directions. The interface declares four callbacks that take the view and a tracked barcode and
 * return a BrushProxy, and seven void callbacks for taps and for a completed capture list. Each
 * method's Register attribute pairs a Java name and JNI signature with a handler getter on a
 * separate invoker type. The runtime uses that pairing to route Java calls into managed
 * implementations. The nested DefaultImpls class goes the other way: its static methods pack the
 * listener and arguments into JNI values and call matching static Java methods through one shared
 * peer-members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    /// <summary>
    /// The first argument is the JNI type name of the Java interface. The third names the invoker
    /// type that the runtime uses to wrap a Java object implementing this interface when no managed
    /// peer exists. Because the interface extends IJavaObject and IJavaPeerable, every
    /// implementation must be a Java peer with a handle.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener", "", "Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxyInvoker")]
    internal interface IBarcodeCountViewListenerProxy : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// The connector string is "handler-getter name:type, assembly". It must name an existing
        /// static method on the invoker in the BraleNia assembly, or overriding this callback from
        /// managed code will fail to register.
        /// </summary>
        [global::Android.Runtime.Register("brushForAcceptedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        BrushProxy BrushForAcceptedBarcode(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode);


        /// <summary>
        /// Same shape as the accepted-barcode brush callback: the view and a tracked barcode go in
        /// and a Brush object comes back. The Java name, the signature and the handler name in the
        /// connector must all stay consistent with the Java interface and the invoker, or the
        /// runtime cannot bind the override.
        /// </summary>
        [global::Android.Runtime.Register("brushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        BrushProxy BrushForRecognizedBarcode(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode);


        /// <summary>
        /// Identical signature to the other brush callbacks, so only the Java method name and the
        /// handler name tell them apart. Copying one of them and forgetting to rename either string
        /// would bind the wrong callback.
        /// </summary>
        [global::Android.Runtime.Register("brushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        BrushProxy BrushForRecognizedBarcodeNotInList(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode);


        /// <summary>
        /// The fourth and last of the brush-returning callbacks. Its signature ends in the Brush
        /// class rather than V, so the managed side must produce a BrushProxy rather than return
        /// nothing.
        /// </summary>
        [global::Android.Runtime.Register("brushForRejectedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        BrushProxy BrushForRejectedBarcode(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode);


        /// <summary>
        /// The trailing V in the JNI signature marks a void return, so this and the following tap
        /// callbacks only notify and hand nothing back to Java.
        /// </summary>
        [global::Android.Runtime.Register("onAcceptedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "GetOnAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnAcceptedBarcodeTapped(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode);


        /// <summary>
        /// The only callback with a single parameter. Its JNI signature lists just the view, so the
        /// connector's handler name also carries only the view type.
        /// </summary>
        [global::Android.Runtime.Register("onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "GetOnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnCaptureListCompleted(BarcodeCountViewProxy view);


        /// <summary>
        /// Unlike the other callbacks, the second parameter is a Cluster from the barcode data
        /// package rather than a TrackedBarcodeProxy from the batch data package. The signature and
        /// the handler name both reflect that different Java type.
        /// </summary>
        [global::Android.Runtime.Register("onClusterTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/data/Cluster;)V", "GetOnClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnClusterTapped(BarcodeCountViewProxy view, Cluster cluster);


        /// <summary>
        /// The parameter is named filteredBarcode, but its Java type is the same TrackedBarcode
        /// used by the other tap callbacks.
        /// </summary>
        [global::Android.Runtime.Register("onFilteredBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "GetOnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnFilteredBarcodeTapped(BarcodeCountViewProxy view, TrackedBarcodeProxy filteredBarcode);


        /// <summary>
        /// The JNI signature and the handler name must match the Java interface exactly; this is
        /// the tap counterpart of the not-in-list brush callback.
        /// </summary>
        [global::Android.Runtime.Register("onRecognizedBarcodeNotInListTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "GetOnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnRecognizedBarcodeNotInListTapped(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode);


        /// <summary>
        /// The tap counterpart of the recognized-barcode brush callback, with the same view and
        /// tracked-barcode parameters.
        /// </summary>
        [global::Android.Runtime.Register("onRecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "GetOnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnRecognizedBarcodeTapped(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode);


        /// <summary>
        /// The last interface callback. Its tap counterpart among the DefaultImpls methods below
        /// uses the same Java name.
        /// </summary>
        [global::Android.Runtime.Register("onRejectedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "GetOnRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnRejectedBarcodeTapped(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode);

        /// <summary>
        /// Binds an existing Java class whose name ends in $DefaultImpls. DoNotGenerateAcw=true
        /// keeps the build from emitting a Java wrapper class for this type, so all behaviour comes
        /// from that existing Java class. The class is nested inside the interface, which C#
        /// permits.
        /// </summary>
        [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls", DoNotGenerateAcw=true)]
        internal sealed class DefaultImpls : global::Java.Lang.Object
        {
            /// <summary>
            /// Hides the base member with new and returns the JNI class handle held by the shared
            /// _members table. It is static, so it depends only on _members having been
            /// initialised, not on any instance.
            /// </summary>
            internal static new IntPtr class_ref {
                // The handle comes from the peer type that _members resolved from the Java class
                // name given at the bottom of this class.
                get => _members.JniPeerType.PeerReference.Handle;
            }

            /// <summary>
            /// These attributes hide the override from debugger views and editor completion; they
            /// do not change behaviour.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                // Java.Lang.Object uses this table for instance member lookups, so returning
                // _members ties every such lookup to the DefaultImpls Java class.
                get => _members;
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Reads the same peer type as class_ref, so the threshold class and class_ref
                // always name the same Java class.
                get => _members.JniPeerType.PeerReference.Handle;
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                // Pairs the managed type registered in _members with the Java class above. The
                // base class uses the threshold class and type together when it decides how to
                // dispatch calls.
                get => _members.ManagedPeerType;
            }

            /// <summary>
            /// Wraps an existing Java reference. The transfer value tells the base class how to
            /// treat the passed handle, for example whether it takes over a local reference or
            /// makes its own. The constructor is internal, so only this assembly creates instances.
            /// </summary>
            internal DefaultImpls(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The Java static method takes the listener as an explicit first parameter in place of
            /// a receiver, followed by the view and the barcode. That is why this signature has one
            /// more parameter than the interface method of the same name.
            /// </summary>
            [global::Android.Runtime.Register("brushForAcceptedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            public static unsafe BrushProxy BrushForAcceptedBarcode(IBarcodeCountViewListenerProxy _this, BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode)
            {
                // The finally block runs whether the JNI call returns normally or throws, so the
                // KeepAlive calls always cover the whole call.
                try {
                    // One stack slot per Java parameter, in signature order. The buffer avoids a
                    // heap allocation, and the pointer is valid only inside this method's frame.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    // A null listener becomes IntPtr.Zero, which Java receives as null. A non-null
                    // implementation must derive from Java.Lang.Object, otherwise the cast throws
                    // InvalidCastException before any Java call is made.
                    __args [0] = new JniArgumentValue((_this is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    // The barcode goes through IJavaObject rather than Java.Lang.Object, so any
                    // IJavaObject implementation can supply the handle.
                    __args [2] = new JniArgumentValue((trackedBarcode == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) trackedBarcode).Handle);
                    // The lookup key is the Java name, a dot, and the full JNI signature. It must
                    // match the Java static method exactly, and it must stay in step with the
                    // Register attribute above.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("brushForAcceptedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args);
                    // TransferLocalRef hands the returned local reference to the wrapper, which
                    // then owns it and releases it. The trailing ! only silences nullable
                    // analysis; it does not check the result.
                    return global::Java.Lang.Object.GetObject<BrushProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                    // The raw handles were read from these wrappers before the call. Keeping the
                    // wrappers reachable until here stops the garbage collector from finalising
                    // them, and so releasing their Java references, while Java is still using the
                    // handles.
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(view);
                    global::System.GC.KeepAlive(trackedBarcode);
                }
            }

            /// <summary>
            /// Same marshalling as the accepted-barcode default above; only the Java method name
            /// differs in both the attribute and the lookup key.
            /// </summary>
            [global::Android.Runtime.Register("brushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            public static unsafe BrushProxy BrushForRecognizedBarcode(IBarcodeCountViewListenerProxy _this, BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue((_this is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    __args [2] = new JniArgumentValue((trackedBarcode == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) trackedBarcode).Handle);
                    // If this key and the Register attribute ever disagree, the call resolves a
                    // different Java method from the one the attribute documents.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("brushForRecognizedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args);
                    // The result wrapper takes ownership of the local reference, just as in the
                    // other brush defaults.
                    return global::Java.Lang.Object.GetObject<BrushProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(view);
                    global::System.GC.KeepAlive(trackedBarcode);
                }
            }

            /// <summary>
            /// Forwards to the Java default for barcodes recognized but not in the list. The
            /// argument layout is identical to the preceding brush methods.
            /// </summary>
            [global::Android.Runtime.Register("brushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            public static unsafe BrushProxy BrushForRecognizedBarcodeNotInList(IBarcodeCountViewListenerProxy _this, BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue((_this is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    __args [2] = new JniArgumentValue((trackedBarcode == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) trackedBarcode).Handle);
                    // The method name in the key is the only part that differs from the
                    // neighbouring brush lookups.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("brushForRecognizedBarcodeNotInList.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args);
                    return global::Java.Lang.Object.GetObject<BrushProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(view);
                    global::System.GC.KeepAlive(trackedBarcode);
                }
            }

            /// <summary>
            /// The last of the four brush defaults. It marshals three arguments and wraps the
            /// returned Brush reference like the others.
            /// </summary>
            [global::Android.Runtime.Register("brushForRejectedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            public static unsafe BrushProxy BrushForRejectedBarcode(IBarcodeCountViewListenerProxy _this, BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue((_this is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    __args [2] = new JniArgumentValue((trackedBarcode == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) trackedBarcode).Handle);
                    var __rm = _members.StaticMethods.InvokeObjectMethod("brushForRejectedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args);
                    // The caller receives a managed BrushProxy that owns the Java local reference
                    // returned by the call.
                    return global::Java.Lang.Object.GetObject<BrushProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(view);
                    global::System.GC.KeepAlive(trackedBarcode);
                }
            }

            /// <summary>
            /// The first void default. It marshals the same three arguments but has no result to
            /// wrap.
            /// </summary>
            [global::Android.Runtime.Register("onAcceptedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "")]
            public static unsafe void OnAcceptedBarcodeTapped(IBarcodeCountViewListenerProxy _this, BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue((_this is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    __args [2] = new JniArgumentValue((trackedBarcode == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) trackedBarcode).Handle);
                    // InvokeVoidMethod returns nothing, so no handle ownership has to be
                    // transferred back.
                    _members.StaticMethods.InvokeVoidMethod("onAcceptedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", __args);
                } finally {
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(view);
                    global::System.GC.KeepAlive(trackedBarcode);
                }
            }

            /// <summary>
            /// Takes only the listener and the view, matching the single-parameter interface
            /// callback.
            /// </summary>
            [global::Android.Runtime.Register("onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
            public static unsafe void OnCaptureListCompleted(IBarcodeCountViewListenerProxy _this, BarcodeCountViewProxy view)
            {
                try {
                    // Two slots here, one for the listener and one for the view, because the Java
                    // signature has two parameters.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue((_this is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    // The key's signature lists two parameters; adding a slot without changing the
                    // signature would not match any Java method.
                    _members.StaticMethods.InvokeVoidMethod("onCaptureListCompleted.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", __args);
                } finally {
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(view);
                }
            }

            /// <summary>
            /// The third argument is a Cluster, so the Java signature names the cluster class
            /// instead of the tracked barcode class.
            /// </summary>
            [global::Android.Runtime.Register("onClusterTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/data/Cluster;)V", "")]
            public static unsafe void OnClusterTapped(IBarcodeCountViewListenerProxy _this, BarcodeCountViewProxy view, Cluster cluster)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue((_this is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    // The cluster is converted through IJavaObject, and null becomes IntPtr.Zero
                    // exactly as with barcodes.
                    __args [2] = new JniArgumentValue((cluster == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) cluster).Handle);
                    _members.StaticMethods.InvokeVoidMethod("onClusterTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/data/Cluster;)V", __args);
                } finally {
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(view);
                    // Keeps the cluster wrapper alive until the call has finished, as with the
                    // barcode arguments elsewhere.
                    global::System.GC.KeepAlive(cluster);
                }
            }

            /// <summary>
            /// Only the parameter name differs from the other tap defaults; the Java types and the
            /// argument order are the same.
            /// </summary>
            [global::Android.Runtime.Register("onFilteredBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "")]
            public static unsafe void OnFilteredBarcodeTapped(IBarcodeCountViewListenerProxy _this, BarcodeCountViewProxy view, TrackedBarcodeProxy filteredBarcode)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue((_this is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    // The filtered barcode takes the third slot, the position its type holds in
                    // the signature.
                    __args [2] = new JniArgumentValue((filteredBarcode == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) filteredBarcode).Handle);
                    _members.StaticMethods.InvokeVoidMethod("onFilteredBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", __args);
                } finally {
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(view);
                    global::System.GC.KeepAlive(filteredBarcode);
                }
            }

            /// <summary>
            /// Forwards to the Java default for tapping a barcode that was recognized but not in
            /// the list.
            /// </summary>
            [global::Android.Runtime.Register("onRecognizedBarcodeNotInListTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "")]
            public static unsafe void OnRecognizedBarcodeNotInListTapped(IBarcodeCountViewListenerProxy _this, BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue((_this is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    __args [2] = new JniArgumentValue((trackedBarcode == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) trackedBarcode).Handle);
                    // The lookup key repeats the signature from the Register attribute and must
                    // change along with it.
                    _members.StaticMethods.InvokeVoidMethod("onRecognizedBarcodeNotInListTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", __args);
                } finally {
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(view);
                    global::System.GC.KeepAlive(trackedBarcode);
                }
            }

            /// <summary>
            /// Forwards to the Java default for tapping a recognized barcode, with the same
            /// argument layout as the other barcode tap defaults.
            /// </summary>
            [global::Android.Runtime.Register("onRecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "")]
            public static unsafe void OnRecognizedBarcodeTapped(IBarcodeCountViewListenerProxy _this, BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue((_this is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    __args [2] = new JniArgumentValue((trackedBarcode == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) trackedBarcode).Handle);
                    _members.StaticMethods.InvokeVoidMethod("onRecognizedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", __args);
                } finally {
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(view);
                    global::System.GC.KeepAlive(trackedBarcode);
                }
            }

            /// <summary>
            /// The last forwarding method. Like every method above, it goes through the shared
            /// _members table.
            /// </summary>
            [global::Android.Runtime.Register("onRejectedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "")]
            public static unsafe void OnRejectedBarcodeTapped(IBarcodeCountViewListenerProxy _this, BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue((_this is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    __args [2] = new JniArgumentValue((trackedBarcode == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) trackedBarcode).Handle);
                    // The method is resolved by name and signature when this call runs, so a
                    // mismatch with the Java class surfaces as an error at call time, not at load
                    // time.
                    _members.StaticMethods.InvokeVoidMethod("onRejectedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", __args);
                } finally {
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(view);
                    global::System.GC.KeepAlive(trackedBarcode);
                }
            }

            /// <summary>
            /// The single peer-members table for the DefaultImpls Java class. Every property and
            /// static method above reads it. Being static readonly, it is set once during type
            /// initialisation, before any of them can run.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls", typeof (DefaultImpls));

        }
    }
}
