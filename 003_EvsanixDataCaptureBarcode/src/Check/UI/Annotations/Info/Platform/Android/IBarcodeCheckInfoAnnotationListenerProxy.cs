/*
 * Binds a Java info-annotation listener interface to managed code, in both directions. Each of the
 * interface's five callbacks carries a Register entry whose connector names a handler getter on a
 * separate invoker type in the BraleNia assembly. The runtime uses that getter when Java calls
 * into a managed implementation. The nested DefaultImpls class goes the other way: its static
 * methods reduce managed wrappers to raw JNI handles and call the matching static Java method,
 * passing the listener itself as the first argument. Its class handle and every method lookup go
 * through one shared JniPeerMembers instance.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android;

/// <summary>
/// The first argument is the Java interface name in slash form. The third names the invoker type
/// that wraps a Java-side listener when managed code receives one.
/// </summary>
[RegisterAttribute("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener", "", "Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxyInvoker")]
internal interface IBarcodeCheckInfoAnnotationListenerProxy : IJavaObject
{
    /// <summary>
    /// The JNI signature takes one annotation and returns void (V). The part after the colon names
    /// the static handler getter, then the type and assembly that hold it.
    /// </summary>
    [RegisterAttribute("onInfoAnnotationFooterTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;)V", "GetOnInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Handler:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxyInvoker, BraleNia")]
    void OnInfoAnnotationFooterTapped(BarcodeCheckInfoAnnotationProxy annotation);

    /// <summary>
    /// Same one-argument shape as the footer callback; only the Java method name and the handler
    /// getter differ.
    /// </summary>
    [RegisterAttribute("onInfoAnnotationHeaderTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;)V", "GetOnInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Handler:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxyInvoker, BraleNia")]
    void OnInfoAnnotationHeaderTapped(BarcodeCheckInfoAnnotationProxy annotation);

    [RegisterAttribute("onInfoAnnotationLeftIconTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationBodyComponent;I)V", "GetOnInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_IHandler:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxyInvoker, BraleNia")]
    void OnInfoAnnotationLeftIconTapped(BarcodeCheckInfoAnnotationProxy annotation, BarcodeCheckInfoAnnotationBodyComponentProxy component, int componentIndex);

    /// <summary>
    /// Right-icon counterpart with the same three-argument signature as the left-icon callback.
    /// </summary>
    [RegisterAttribute("onInfoAnnotationRightIconTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationBodyComponent;I)V", "GetOnInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_IHandler:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxyInvoker, BraleNia")]
    void OnInfoAnnotationRightIconTapped(BarcodeCheckInfoAnnotationProxy annotation, BarcodeCheckInfoAnnotationBodyComponentProxy component, int componentIndex);

    /// <summary>
    /// Tap on the annotation as a whole. It carries no component or index, unlike the icon
    /// callbacks.
    /// </summary>
    [RegisterAttribute("onInfoAnnotationTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;)V", "GetOnInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Handler:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxyInvoker, BraleNia")]
    void OnInfoAnnotationTapped(BarcodeCheckInfoAnnotationProxy annotation);

    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is produced for this type. It only refers to
    /// an existing Java class.
    /// </summary>
    [RegisterAttribute("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener$DefaultImpls", DoNotGenerateAcw = true)]
    internal sealed class DefaultImpls : Java.Lang.Object
    {
        /// <summary>
        /// JNI handle of the bound Java class. It is read from the shared peer members on each
        /// access rather than stored in a field.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the shared peer members, so its class and method lookups
        /// resolve against this Java class.
        /// </summary>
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
        /// Both threshold members come from _members, so they always name the same Java class and
        /// managed type as the peer members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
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
        /// Wraps an existing Java reference. The transfer value tells the base class whether this
        /// wrapper takes over ownership of that reference or leaves it with the caller.
        /// </summary>
        internal DefaultImpls(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Runs the Java default body of the footer-tapped callback for the given listener. Each
        /// managed argument becomes its JNI handle, and a null argument becomes IntPtr.Zero so Java
        /// sees null. A non-null argument that is not a Java.Lang.Object makes its cast throw
        /// InvalidCastException before any Java call. The lookup key joins the Java method name and
        /// signature with a dot.
        /// </summary>
        [RegisterAttribute("onInfoAnnotationFooterTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;)V", "")]
        public static unsafe void OnInfoAnnotationFooterTapped(global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy _this, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy annotation)
        {
            try
            {
                // Two slots, one for the listener and one for the annotation, matching the two
                // reference parameters in the signature. stackalloc keeps them on the stack only
                // for this call.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((annotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object)annotation).Handle);
                _members.StaticMethods.InvokeVoidMethod("onInfoAnnotationFooterTapped.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;)V", __args);
            }
            finally
            {
                // The argument array holds only raw handles, so without these calls the GC could
                // collect the wrappers, and release their Java references, while the Java method
                // is still running. Being in finally, they also cover the case where the call
                // throws.
                global::System.GC.KeepAlive(_this);
                global::System.GC.KeepAlive(annotation);
            }
        }

        /// <summary>
        /// Same marshaling as the footer method, aimed at the header-tapped default body.
        /// </summary>
        [RegisterAttribute("onInfoAnnotationHeaderTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;)V", "")]
        public static unsafe void OnInfoAnnotationHeaderTapped(global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy _this, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy annotation)
        {
            try
            {
                // Two slots in signature order: the listener first, then the annotation.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((annotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object)annotation).Handle);
                _members.StaticMethods.InvokeVoidMethod("onInfoAnnotationHeaderTapped.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(_this);
                global::System.GC.KeepAlive(annotation);
            }
        }

        /// <summary>
        /// Left-icon counterpart that marshals four values: listener, annotation, component and the
        /// int index. The index is copied by value, so an index of 2 arrives in Java as int 2 in
        /// the last slot.
        /// </summary>
        [RegisterAttribute("onInfoAnnotationLeftIconTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationBodyComponent;I)V", "")]
        public static unsafe void OnInfoAnnotationLeftIconTapped(global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy _this, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy annotation, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationBodyComponentProxy component, int componentIndex)
        {
            try
            {
                // Four slots in the order of the signature string. Reordering them without
                // changing that string would hand Java objects of the wrong types.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((annotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object)annotation).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object)component).Handle);
                __args[3] = new global::Java.Interop.JniArgumentValue(componentIndex);
                _members.StaticMethods.InvokeVoidMethod("onInfoAnnotationLeftIconTapped.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationBodyComponent;I)V", __args);
            }
            finally
            {
                // Only the three reference arguments need keeping alive; componentIndex was
                // already copied into the array by value.
                global::System.GC.KeepAlive(_this);
                global::System.GC.KeepAlive(annotation);
                global::System.GC.KeepAlive(component);
            }
        }

        /// <summary>
        /// Mirror of the left-icon method for the right icon, with the same four-slot layout and
        /// the same null-to-zero rule for each reference.
        /// </summary>
        [RegisterAttribute("onInfoAnnotationRightIconTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationBodyComponent;I)V", "")]
        public static unsafe void OnInfoAnnotationRightIconTapped(global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy _this, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy annotation, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationBodyComponentProxy component, int componentIndex)
        {
            try
            {
                // Slot order must match the four parameters of the right-icon signature below.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((annotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object)annotation).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object)component).Handle);
                __args[3] = new global::Java.Interop.JniArgumentValue(componentIndex);
                _members.StaticMethods.InvokeVoidMethod("onInfoAnnotationRightIconTapped.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationBodyComponent;I)V", __args);
            }
            finally
            {
                global::System.GC.KeepAlive(_this);
                global::System.GC.KeepAlive(annotation);
                global::System.GC.KeepAlive(component);
            }
        }

        /// <summary>
        /// Whole-annotation tap variant, marshaled exactly like the footer and header methods with
        /// two reference slots.
        /// </summary>
        [RegisterAttribute("onInfoAnnotationTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;)V", "")]
        public static unsafe void OnInfoAnnotationTapped(global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy _this, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy annotation)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((annotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object)annotation).Handle);
                _members.StaticMethods.InvokeVoidMethod("onInfoAnnotationTapped.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;)V", __args);
            }
            finally
            {
                // Same keep-alive rule as the other two-argument methods.
                global::System.GC.KeepAlive(_this);
                global::System.GC.KeepAlive(annotation);
            }
        }

        /// <summary>
        /// Built once, on first use of the class. The Java class name, including its $DefaultImpls
        /// part, must match the Java class exactly, since class_ref and every static call above
        /// resolve through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener$DefaultImpls", typeof(global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy.DefaultImpls));
    }
}
