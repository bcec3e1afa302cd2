/*
 * Binds a Java popover-annotation listener interface with two callbacks: a tap on one popover
 * button, and a tap on the popover itself. Each callback's Register connector names a handler
 * getter on an invoker type in the BraleNia assembly, used for Java-to-managed dispatch. The
 * nested DefaultImpls class calls the matching static Java methods directly. It reduces each
 * managed argument to its JNI handle, sends null as a Java null, and passes the listener as the
 * first argument. Its class handle and all method lookups come from one shared JniPeerMembers
 * instance.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android;

/// <summary>
/// The third argument names the invoker that wraps a Java-side listener when managed code receives
/// one.
/// </summary>
[RegisterAttribute("com/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationListener", "", "Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.IBarcodeCheckPopoverAnnotationListenerProxyInvoker")]
internal interface IBarcodeCheckPopoverAnnotationListenerProxy : IJavaObject
{
    [RegisterAttribute("onPopoverButtonTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckPopoverAnnotation;Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationButton;I)V", "GetOnPopoverButtonTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckPopoverAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_popover_BarcodeCheckPopoverAnnotationButton_IHandler:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.IBarcodeCheckPopoverAnnotationListenerProxyInvoker, BraleNia")]
    void OnPopoverButtonTapped(BarcodeCheckPopoverAnnotationProxy popover, BarcodeCheckPopoverAnnotationButtonProxy button, int buttonIndex);

    /// <summary>
    /// One-argument callback for a tap on the popover as a whole, with no button or index.
    /// </summary>
    [RegisterAttribute("onPopoverTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckPopoverAnnotation;)V", "GetOnPopoverTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckPopoverAnnotation_Handler:Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.IBarcodeCheckPopoverAnnotationListenerProxyInvoker, BraleNia")]
    void OnPopoverTapped(BarcodeCheckPopoverAnnotationProxy popover);

    /// <summary>
    /// Refers to an existing Java class, so no Java callable wrapper is produced for this type.
    /// </summary>
    [RegisterAttribute("com/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationListener$DefaultImpls", DoNotGenerateAcw = true)]
    internal sealed class DefaultImpls : Java.Lang.Object
    {
        /// <summary>
        /// Read through _members on each access rather than stored in a field.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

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
        /// Both threshold members derive from _members, so they name the same Java class and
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
        /// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
        /// </summary>
        internal DefaultImpls(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Runs the Java default body of the button-tapped callback for the given listener.
        /// References become handles, or IntPtr.Zero for null. A non-null argument that is not a
        /// Java.Lang.Object makes its cast throw InvalidCastException before the Java call.
        /// </summary>
        [RegisterAttribute("onPopoverButtonTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckPopoverAnnotation;Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationButton;I)V", "")]
        public static unsafe void OnPopoverButtonTapped(global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.IBarcodeCheckPopoverAnnotationListenerProxy _this, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckPopoverAnnotationProxy popover, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.BarcodeCheckPopoverAnnotationButtonProxy button, int buttonIndex)
        {
            try
            {
                // Four slots in signature order: listener, popover, button, then buttonIndex
                // copied by value.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((popover == null) ? IntPtr.Zero : ((global::Java.Lang.Object)popover).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object)button).Handle);
                __args[3] = new global::Java.Interop.JniArgumentValue(buttonIndex);
                _members.StaticMethods.InvokeVoidMethod("onPopoverButtonTapped.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckPopoverAnnotation;Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationButton;I)V", __args);
            }
            finally
            {
                // The array holds only raw handles, so these calls keep the three wrappers
                // reachable until the Java method returns, including when it throws. buttonIndex
                // needs no keep-alive because it was copied.
                global::System.GC.KeepAlive(_this);
                global::System.GC.KeepAlive(popover);
                global::System.GC.KeepAlive(button);
            }
        }

        /// <summary>
        /// Popover-tap variant with two reference slots, marshaled the same way as the button
        /// method.
        /// </summary>
        [RegisterAttribute("onPopoverTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckPopoverAnnotation;)V", "")]
        public static unsafe void OnPopoverTapped(global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.IBarcodeCheckPopoverAnnotationListenerProxy _this, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckPopoverAnnotationProxy popover)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((popover == null) ? IntPtr.Zero : ((global::Java.Lang.Object)popover).Handle);
                _members.StaticMethods.InvokeVoidMethod("onPopoverTapped.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationListener;Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckPopoverAnnotation;)V", __args);
            }
            finally
            {
                // Same keep-alive rule for the two wrappers.
                global::System.GC.KeepAlive(_this);
                global::System.GC.KeepAlive(popover);
            }
        }

        /// <summary>
        /// The Java class name must match the nested DefaultImpls class exactly, since class_ref
        /// and both static calls resolve through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationListener$DefaultImpls", typeof(global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.IBarcodeCheckPopoverAnnotationListenerProxy.DefaultImpls));
    }

}
