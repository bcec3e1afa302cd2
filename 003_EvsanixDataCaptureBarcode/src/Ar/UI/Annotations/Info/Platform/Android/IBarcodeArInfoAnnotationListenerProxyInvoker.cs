/*
 * Relays five tap events between the Java BarcodeArInfoAnnotationListener interface and the
 * managed IBarcodeArInfoAnnotationListenerProxy, in both directions. The five events are a tap on
 * the whole annotation, on its header, on its footer, and on the left or right icon of a body
 * component. A call from Java enters through an UnmanagedCallersOnly wrapper, which waits for
 * bridge processing and then hands off to a static dispatcher. The dispatcher resolves the Java
 * handles to managed objects and calls the interface method. A call from managed code goes the
 * other way: a public method packs its arguments into a JNI argument array and invokes the
 * abstract Java method by its signature string. All lookups share one static JniPeerMembers
 * instance bound to the Java interface name.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android
{
    /// <summary>
    /// Binds this type to the Java interface by its JNI name. DoNotGenerateAcw = true means no Java
    /// callable wrapper is produced for it, so it only wraps Java objects that already implement
    /// the interface.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener", DoNotGenerateAcw = true)]
    internal class IBarcodeArInfoAnnotationListenerProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy
    {
        /// <summary>
        /// Raw JNI class reference for the interface, taken from the shared peer members. It is the
        /// same handle that ThresholdClass returns.
        /// </summary>
        static IntPtr java_class_ref => _members_com_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationListener.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Points the base Java.Lang.Object machinery at this interface's member table, so instance
        /// method lookups resolve against BarcodeArInfoAnnotationListener.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationListener;
        /// <summary>
        /// ThresholdClass and ThresholdType give the base class the Java class and the managed type
        /// for this peer. Both are read from the same shared peer members, so they cannot disagree.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members_com_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationListener.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// This is the managed type registered with XAPeerMembers below, which is this invoker
        /// class itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members_com_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationListener.ManagedPeerType;
        /// <summary>
        /// Wraps an existing Java object handle. The transfer argument says whether this wrapper
        /// takes over the JNI reference or leaves it with the caller, as DoNotTransfer does.
        /// </summary>
        public IBarcodeArInfoAnnotationListenerProxyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// One member table shared by every property and invocation in the class. It looks up Java
        /// method IDs from the signature strings used in the methods below, so each string must
        /// match the Java declaration exactly.
        /// </summary>
        static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationListener =
            new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener", typeof (IBarcodeArInfoAnnotationListenerProxyInvoker));

        static Delegate? cb_onInfoAnnotationFooterTapped_OnInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation__V;
#pragma warning disable 0169

        /// <summary>
        /// Native entry point for onInfoAnnotationFooterTapped. WaitForBridgeProcessing holds the
        /// call until any running GC bridge pass between the two runtimes has finished, so managed
        /// peers are not touched in the middle of a collection. The catch passes exceptions to the
        /// runtime's unhandled-exception handling, because an exception must not unwind out of an
        /// UnmanagedCallersOnly method into native code.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_OnInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
        {
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
            try {
                n_OnInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_ (jnienv, native__this, native_annotation);
            } catch (System.Exception __e) {
                global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
            }
        }

        /// <summary>
        /// Maps the receiver handle to its managed listener and the annotation handle to a
        /// BarcodeArInfoAnnotationProxy. DoNotTransfer leaves both JNI references owned by the
        /// caller. The receiver is asserted non-null with !, but the annotation can resolve to null
        /// for a null Java argument and is passed on unchanged.
        /// </summary>
        static void n_OnInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
        {
            global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy? annotation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy> (native_annotation, JniHandleOwnership.DoNotTransfer);
            __this.OnInfoAnnotationFooterTapped (annotation);
        }

        /// <summary>
        /// Calls the Java object's onInfoAnnotationFooterTapped. The signature string encodes the
        /// name, one BarcodeArInfoAnnotation parameter and a void return, and it must match the
        /// Java method or the lookup fails.
        /// </summary>
        public unsafe void OnInfoAnnotationFooterTapped (global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation)
        {
            const global::System.String __id = "onInfoAnnotationFooterTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V";
            try {
                // The one-slot argument array lives on the stack only for this call. A null
                // annotation is sent as a null JNI reference, IntPtr.Zero.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((annotation is null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
                _members_com_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the managed wrapper reachable until the Java call returns, so its handle
                // cannot be released by a collection while Java is still using it.
                global::System.GC.KeepAlive (annotation);
            }
        }

        static Delegate? cb_onInfoAnnotationHeaderTapped_OnInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation__V;
#pragma warning restore 0169

        /// <summary>
        /// Native entry for onInfoAnnotationHeaderTapped. It uses the same bridge wait and
        /// exception routing as the footer wrapper.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_OnInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
        {
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
            try {
                n_OnInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_ (jnienv, native__this, native_annotation);
            } catch (System.Exception __e) {
                global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
            }
        }

        /// <summary>
        /// Resolves the listener and the possibly null annotation, then forwards to the managed
        /// header handler.
        /// </summary>
        static void n_OnInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
        {
            global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy? annotation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy> (native_annotation, JniHandleOwnership.DoNotTransfer);
            __this.OnInfoAnnotationHeaderTapped (annotation);
        }

        /// <summary>
        /// Managed-to-Java call for onInfoAnnotationHeaderTapped. Only the method name in the
        /// signature differs from the footer call.
        /// </summary>
        public unsafe void OnInfoAnnotationHeaderTapped (global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation)
        {
            const global::System.String __id = "onInfoAnnotationHeaderTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((annotation is null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
                _members_com_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Holds the annotation alive across the JNI call, for the same reason as in the
                // footer call.
                global::System.GC.KeepAlive (annotation);
            }
        }

        static Delegate? cb_onInfoAnnotationLeftIconTapped_OnInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationBodyComponent_I_V;
#pragma warning restore 0169

        /// <summary>
        /// Native entry for onInfoAnnotationLeftIconTapped. Besides the annotation it receives a
        /// body component handle and the component's index, which arrives as a plain JNI int and
        /// needs no conversion.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_OnInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationBodyComponent_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation, IntPtr native_component, int componentIndex)
        {
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
            try {
                n_OnInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationBodyComponent_I (jnienv, native__this, native_annotation, native_component, componentIndex);
            } catch (System.Exception __e) {
                global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
            }
        }

        /// <summary>
        /// Resolves the annotation and the component separately, and either may come back null.
        /// componentIndex is forwarded unchanged, with no range check at this layer.
        /// </summary>
        static void n_OnInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationBodyComponent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation, IntPtr native_component, int componentIndex)
        {
            global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy? annotation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy> (native_annotation, JniHandleOwnership.DoNotTransfer);
            global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationBodyComponentProxy? component = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationBodyComponentProxy> (native_component, JniHandleOwnership.DoNotTransfer);
            __this.OnInfoAnnotationLeftIconTapped (annotation, component, componentIndex);
        }

        /// <summary>
        /// The signature ends in I)V, meaning the third parameter is a Java int and the method
        /// returns void. The slots in __args must follow the signature order: annotation,
        /// component, index.
        /// </summary>
        public unsafe void OnInfoAnnotationLeftIconTapped (global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation, global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationBodyComponentProxy component, int componentIndex)
        {
            const global::System.String __id = "onInfoAnnotationLeftIconTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationBodyComponent;I)V";
            try {
                // Three slots: two object references followed by one int.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((annotation is null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
                __args [1] = new JniArgumentValue ((component is null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
                // The index goes by value, so it needs no handle lookup and no KeepAlive.
                __args [2] = new JniArgumentValue (componentIndex);
                _members_com_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Both reference arguments stay reachable until the Java call has returned.
                global::System.GC.KeepAlive (annotation);
                global::System.GC.KeepAlive (component);
            }
        }

        static Delegate? cb_onInfoAnnotationRightIconTapped_OnInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationBodyComponent_I_V;
#pragma warning restore 0169

        /// <summary>
        /// Native entry for onInfoAnnotationRightIconTapped. It has the same parameters and
        /// wrapping as the left-icon entry.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_OnInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationBodyComponent_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation, IntPtr native_component, int componentIndex)
        {
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
            try {
                n_OnInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationBodyComponent_I (jnienv, native__this, native_annotation, native_component, componentIndex);
            } catch (System.Exception __e) {
                global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
            }
        }

        /// <summary>
        /// Resolves the annotation and the component, either possibly null, and passes the index
        /// through as received.
        /// </summary>
        static void n_OnInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationBodyComponent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation, IntPtr native_component, int componentIndex)
        {
            global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy? annotation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy> (native_annotation, JniHandleOwnership.DoNotTransfer);
            global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationBodyComponentProxy? component = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationBodyComponentProxy> (native_component, JniHandleOwnership.DoNotTransfer);
            __this.OnInfoAnnotationRightIconTapped (annotation, component, componentIndex);
        }

        /// <summary>
        /// Managed-to-Java call for the right icon. It uses the same three-argument layout and
        /// signature shape as the left-icon call.
        /// </summary>
        public unsafe void OnInfoAnnotationRightIconTapped (global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation, global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationBodyComponentProxy component, int componentIndex)
        {
            const global::System.String __id = "onInfoAnnotationRightIconTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationBodyComponent;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((annotation is null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
                __args [1] = new JniArgumentValue ((component is null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
                __args [2] = new JniArgumentValue (componentIndex);
                _members_com_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (annotation);
                global::System.GC.KeepAlive (component);
            }
        }

        static Delegate? cb_onInfoAnnotationTapped_OnInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation__V;
#pragma warning restore 0169

        /// <summary>
        /// Native entry for onInfoAnnotationTapped, the event for a tap on the annotation as a
        /// whole.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_OnInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
        {
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
            try {
                n_OnInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_ (jnienv, native__this, native_annotation);
            } catch (System.Exception __e) {
                global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
            }
        }

        /// <summary>
        /// Resolves the listener and the possibly null annotation, then calls the managed handler.
        /// </summary>
        static void n_OnInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
        {
            global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy? annotation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy> (native_annotation, JniHandleOwnership.DoNotTransfer);
            __this.OnInfoAnnotationTapped (annotation);
        }

        /// <summary>
        /// Managed-to-Java call for onInfoAnnotationTapped, with a single annotation argument.
        /// </summary>
        public unsafe void OnInfoAnnotationTapped (global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation)
        {
            const global::System.String __id = "onInfoAnnotationTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((annotation is null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
                _members_com_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the annotation wrapper alive until the JNI invocation completes.
                global::System.GC.KeepAlive (annotation);
            }
        }
    }
}
