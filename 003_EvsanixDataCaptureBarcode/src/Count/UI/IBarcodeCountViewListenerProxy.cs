/*
 * Binds a Java listener for a barcode count view into .NET in two directions. The interface maps
 * eleven Java methods to managed methods through Register attributes that give the Java name, the
 * JNI signature and a connector, so a managed class that implements the interface can receive
 * those calls from Java. Four of the methods return a brush and seven are void tap or completion
 * callbacks. The nested DefaultImpls class goes the other way: its static methods call static Java
 * methods of the same names and pass the listener explicitly as the first argument. Each of those
 * wrappers puts raw JNI handles into a stack array, calls through the one shared _members table,
 * turns any returned handle into a proxy and keeps every argument alive until the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using IJavaObject = Android.Runtime.IJavaObject;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// The first argument is the Java interface name in slash form. The third argument names the
    /// invoker type the runtime uses to wrap a Java object that implements this interface when that
    /// object is passed to managed code. If the Java name or the invoker type name changes without
    /// this string changing too, the mapping breaks.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener", "", "Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker")]
    internal interface IBarcodeCountViewListenerProxy : IJavaObject
    {
        /// <summary>
        /// The connector text after the colon gives the invoker type and the assembly "BraleNia" by
        /// name. Both must match the built assembly, or the runtime cannot find the handler when
        /// Java calls this method.
        /// </summary>
        [Register("brushForAcceptedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        BrushProxy? BrushForAcceptedBarcode(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode);

        /// <summary>
        /// In these signatures each parameter is written as L, then the slash-separated Java class
        /// name, then a semicolon. The part after the closing parenthesis is the return type, Brush
        /// here. The Java name and the signature must match the Java interface exactly, or the Java
        /// call is not routed to this method. This method has the same parameters as the accepted
        /// variant; only the Java name and the handler name differ.
        /// </summary>
        [Register("brushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        BrushProxy? BrushForRecognizedBarcode(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode);

        /// <summary>
        /// Same two-parameter signature as the other brush methods. Only the Java name,
        /// brushForRecognizedBarcodeNotInList, and its handler name tell it apart. The return type
        /// is nullable, so an implementation may return null.
        /// </summary>
        [Register("brushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        BrushProxy? BrushForRecognizedBarcodeNotInList(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode);

        /// <summary>
        /// Last of the four brush methods. It has the same descriptor pattern, so a copy-paste edit
        /// must change the Java name, the signature and the handler name together.
        /// </summary>
        [Register("brushForRejectedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        BrushProxy? BrushForRejectedBarcode(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode);

        /// <summary>
        /// First of the void callbacks. The trailing V in the signature means the Java method
        /// returns nothing, which is why the managed method is void and not a brush.
        /// </summary>
        [Register("onAcceptedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "GetOnAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnAcceptedBarcodeTapped(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode);

        /// <summary>
        /// The only callback with a single parameter. Its signature has one L...; entry before the
        /// closing parenthesis and V, so the handler name carries only the view's mangled type.
        /// </summary>
        [Register("onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "GetOnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnCaptureListCompleted(BarcodeCountView view);

        /// <summary>
        /// The second parameter is a Cluster from the barcode data package, not a TrackedBarcode
        /// from the batch package. So both its descriptor and its mangled handler name differ from
        /// those of the other tap callbacks.
        /// </summary>
        [Register("onClusterTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/data/Cluster;)V", "GetOnClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnClusterTapped(BarcodeCountView view, Cluster cluster);

        /// <summary>
        /// The parameter is named filteredBarcode, but its Java type is still TrackedBarcode.
        /// Binding follows the descriptor, not the parameter name.
        /// </summary>
        [Register("onFilteredBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "GetOnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnFilteredBarcodeTapped(BarcodeCountView view, TrackedBarcodeProxy filteredBarcode);

        /// <summary>
        /// Tap callback with the same descriptor as the other tracked-barcode taps. Only the Java
        /// name onRecognizedBarcodeNotInListTapped and its handler separate it from the recognized
        /// variant that follows.
        /// </summary>
        [Register("onRecognizedBarcodeNotInListTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "GetOnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnRecognizedBarcodeNotInListTapped(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode);

        [Register("onRecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "GetOnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnRecognizedBarcodeTapped(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode);

        [Register("onRejectedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "GetOnRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
        void OnRejectedBarcodeTapped(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode);

        /// <summary>
        /// Binds the Java class whose name ends in $DefaultImpls. Its static methods mirror the
        /// listener methods and take the listener as an explicit first parameter. DoNotGenerateAcw
        /// = true stops the build from producing a Java callable wrapper, because the Java class
        /// already exists and is only called from here. The class is sealed, so managed code cannot
        /// subclass it.
        /// </summary>
        [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls", DoNotGenerateAcw = true)]
        internal sealed class DefaultImpls : global::Java.Lang.Object
        {
            /// <summary>
            /// Tells Java.Interop which Java class and member cache belong to this type. Returning
            /// the static _members means every instance and every static wrapper shares one lookup
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// Gives the raw JNI handle of the Java class held by _members, the same reference
            /// ThresholdClass returns. The reference belongs to _members, so callers must not
            /// delete it.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// The one static member table for this class. The string must equal the Java class
            /// name exactly, including the $ for the nested class, and the type argument links it
            /// to this managed type. All eleven static wrappers below look up their Java methods
            /// through it by "name.signature" keys. Because the field is static readonly, it is
            /// created once, when the type is first used.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls", typeof(IBarcodeCountViewListenerProxy.DefaultImpls));

            /// <summary>
            /// ThresholdClass and ThresholdType both read from _members, so the base
            /// Java.Lang.Object sees this managed type and its Java class as one binding.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// ManagedPeerType is the typeof passed when _members was built, so this returns
            /// DefaultImpls itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// This is the constructor form the runtime uses to wrap an existing Java reference.
            /// The transfer value tells the wrapper whether to take over the incoming reference,
            /// copy it, or leave it alone. Because the constructor is internal, only code in this
            /// assembly can call it.
            /// </summary>
            internal DefaultImpls(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls the static Java brushForAcceptedBarcode with the listener as the first
            /// argument, so the Java side's own logic runs for _this. The signature lists three
            /// object parameters, one more than the interface method, because the listener is
            /// passed explicitly. Any argument may be null; each null becomes a zero handle here
            /// rather than an exception.
            /// </summary>
            [Register("brushForAcceptedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            public static unsafe BrushProxy? BrushForAcceptedBarcode(IBarcodeCountViewListenerProxy? _this, BarcodeCountView? view, TrackedBarcodeProxy? trackedBarcode)
            {
                // The try/finally makes sure the KeepAlive calls run even when the Java method
                // throws and the exception reaches managed code.
                try
                {
                    // A stack array of three JNI argument slots, one for each Java parameter in
                    // signature order. It lasts only for this call and needs no heap allocation,
                    // which is why the method is unsafe.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    // The listener is cast to Java.Lang.Object to read its Handle. An
                    // implementation of the interface that does not derive from Java.Lang.Object
                    // throws InvalidCastException here. A null listener becomes IntPtr.Zero, which
                    // Java receives as null.
                    __args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                    // TrackedBarcodeProxy exposes Handle directly, so no cast is needed. The slot
                    // order must match the parameter order in the signature: listener, then view,
                    // then barcode.
                    __args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
                    // The key is the Java method name, a dot, and the full JNI signature. The
                    // method is found by this exact string, so a typo fails only at run time, as a
                    // missing method. The call returns a JNI local reference.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("brushForAcceptedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args);
                    // TransferLocalRef hands the local reference to the wrapper, which then owns
                    // and releases it, so repeated calls do not pile up local references. A zero
                    // handle gives a null BrushProxy, which matches the nullable return type.
                    return global::Java.Lang.Object.GetObject<BrushProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // KeepAlive keeps the managed peers reachable until the JNI call has returned.
                    // Without it, the collector could reclaim them after their Handle was read and
                    // release the Java reference the call is still using.
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                    GC.KeepAlive(trackedBarcode);
                }
            }
            /// <summary>
            /// Same steps as the accepted-barcode wrapper. Only the Java name in the Register
            /// attribute and in the lookup key differ, and those two strings must stay the same as
            /// each other.
            /// </summary>
            [Register("brushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            public static unsafe BrushProxy? BrushForRecognizedBarcode(IBarcodeCountViewListenerProxy? _this, BarcodeCountView? view, TrackedBarcodeProxy? trackedBarcode)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                    __args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
                    // The key repeats the Register signature after a dot. If one of them is
                    // edited, the other must get the same edit, or the lookup fails at run time.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("brushForRecognizedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args);
                    return global::Java.Lang.Object.GetObject<BrushProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                    GC.KeepAlive(trackedBarcode);
                }
            }
            /// <summary>
            /// Same three-argument packing and local-reference transfer. The Java method is
            /// brushForRecognizedBarcodeNotInList, and it may return null.
            /// </summary>
            [Register("brushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            public static unsafe BrushProxy? BrushForRecognizedBarcodeNotInList(IBarcodeCountViewListenerProxy? _this, BarcodeCountView? view, TrackedBarcodeProxy? trackedBarcode)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                    __args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
                    var __rm = _members.StaticMethods.InvokeObjectMethod("brushForRecognizedBarcodeNotInList.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args);
                    return global::Java.Lang.Object.GetObject<BrushProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                    GC.KeepAlive(trackedBarcode);
                }
            }
            /// <summary>
            /// The last of the four brush wrappers. It follows the same order: fill the slots, call
            /// the static Java method, wrap the result, keep the arguments alive.
            /// </summary>
            [Register("brushForRejectedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            public static unsafe BrushProxy? BrushForRejectedBarcode(IBarcodeCountViewListenerProxy? _this, BarcodeCountView? view, TrackedBarcodeProxy? trackedBarcode)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                    __args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
                    var __rm = _members.StaticMethods.InvokeObjectMethod("brushForRejectedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args);
                    return global::Java.Lang.Object.GetObject<BrushProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                    GC.KeepAlive(trackedBarcode);
                }
            }
            /// <summary>
            /// First void wrapper. It packs the arguments the same way as the brush wrappers, but
            /// InvokeVoidMethod returns nothing, so there is no result handle to transfer or
            /// release.
            /// </summary>
            [Register("onAcceptedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "")]
            public static unsafe void OnAcceptedBarcodeTapped(IBarcodeCountViewListenerProxy? _this, BarcodeCountView? view, TrackedBarcodeProxy? trackedBarcode)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                    __args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
                    // The signature ends in V, which matches InvokeVoidMethod. Using
                    // InvokeObjectMethod would make the JNI call for the wrong return type.
                    _members.StaticMethods.InvokeVoidMethod("onAcceptedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", __args);
                }
                finally
                {
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                    GC.KeepAlive(trackedBarcode);
                }
            }
            /// <summary>
            /// Two-argument wrapper: only the listener and the view are passed, matching the
            /// one-parameter interface callback plus the explicit listener.
            /// </summary>
            [Register("onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
            public static unsafe void OnCaptureListCompleted(IBarcodeCountViewListenerProxy? _this, BarcodeCountView? view)
            {
                try
                {
                    // The array size equals the number of Java parameters: 2 here, against 3 in
                    // every other wrapper in this class.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                    _members.StaticMethods.InvokeVoidMethod("onCaptureListCompleted.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", __args);
                }
                finally
                {
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                }
            }
            /// <summary>
            /// The third argument is a Cluster rather than a TrackedBarcode. Its Handle is read
            /// directly, and the descriptor names the barcode data package.
            /// </summary>
            [Register("onClusterTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/data/Cluster;)V", "")]
            public static unsafe void OnClusterTapped(IBarcodeCountViewListenerProxy? _this, BarcodeCountView? view, Cluster? cluster)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                    // A null cluster is passed as IntPtr.Zero, just like the other nullable
                    // arguments. The Java method decides how to handle it.
                    __args[2] = new JniArgumentValue(cluster == null ? IntPtr.Zero : cluster.Handle);
                    _members.StaticMethods.InvokeVoidMethod("onClusterTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/data/Cluster;)V", __args);
                }
                finally
                {
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                    GC.KeepAlive(cluster);
                }
            }
            /// <summary>
            /// Only the parameter name filteredBarcode sets this wrapper apart. The descriptor, the
            /// argument order and the KeepAlive handling match the other tracked-barcode tap
            /// wrappers.
            /// </summary>
            [Register("onFilteredBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "")]
            public static unsafe void OnFilteredBarcodeTapped(IBarcodeCountViewListenerProxy? _this, BarcodeCountView? view, TrackedBarcodeProxy? filteredBarcode)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                    __args[2] = new JniArgumentValue(filteredBarcode == null ? IntPtr.Zero : filteredBarcode.Handle);
                    _members.StaticMethods.InvokeVoidMethod("onFilteredBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", __args);
                }
                finally
                {
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                    GC.KeepAlive(filteredBarcode);
                }
            }
            /// <summary>
            /// Calls onRecognizedBarcodeNotInListTapped on the Java side with the listener, the
            /// view and the barcode in that order.
            /// </summary>
            [Register("onRecognizedBarcodeNotInListTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "")]
            public static unsafe void OnRecognizedBarcodeNotInListTapped(IBarcodeCountViewListenerProxy? _this, BarcodeCountView? view, TrackedBarcodeProxy? trackedBarcode)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                    __args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
                    _members.StaticMethods.InvokeVoidMethod("onRecognizedBarcodeNotInListTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", __args);
                }
                finally
                {
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                    GC.KeepAlive(trackedBarcode);
                }
            }
            /// <summary>
            /// Calls onRecognizedBarcodeTapped. The key text after the dot must stay equal to the
            /// signature in the attribute above.
            /// </summary>
            [Register("onRecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "")]
            public static unsafe void OnRecognizedBarcodeTapped(IBarcodeCountViewListenerProxy? _this, BarcodeCountView? view, TrackedBarcodeProxy? trackedBarcode)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                    __args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
                    _members.StaticMethods.InvokeVoidMethod("onRecognizedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", __args);
                }
                finally
                {
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                    GC.KeepAlive(trackedBarcode);
                }
            }
            /// <summary>
            /// Last wrapper. It forwards a rejected-barcode tap with the same three handles and the
            /// same key format as the other void wrappers.
            /// </summary>
            [Register("onRejectedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", "")]
            public static unsafe void OnRejectedBarcodeTapped(IBarcodeCountViewListenerProxy? _this, BarcodeCountView? view, TrackedBarcodeProxy? trackedBarcode)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(_this == null ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                    __args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
                    _members.StaticMethods.InvokeVoidMethod("onRejectedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V", __args);
                }
                finally
                {
                    // All three arguments are kept alive, whatever their values; passing null to
                    // KeepAlive does nothing.
                    GC.KeepAlive(_this);
                    GC.KeepAlive(view);
                    GC.KeepAlive(trackedBarcode);
                }
            }
        }
    }
}
