/*
 * Describes the Java popover listener interface to managed code, mapping its two callbacks to Java
 * method names and JNI signatures. The third `Register` argument on each callback names a
 * connector in the invoker type, which the runtime uses when Java calls a managed implementation.
 * The nested `DefaultImpls` binds a Java companion class. Its static methods take the listener as
 * an explicit first argument and forward both callbacks to that class.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android;

[Register("com/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener", "", "Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android.IBarcodeArPopoverAnnotationListenerProxyInvoker")]
internal interface IBarcodeArPopoverAnnotationListenerProxy : IJavaObject, IJavaPeerable
{
    /// <summary>
    /// The Java side passes the annotation, the tapped button and its index; the managed signature
    /// uses the matching proxy types.
    /// </summary>
    [Register(
        "onPopoverButtonTapped",
        "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArPopoverAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationButton;I)V",
        "GetOnPopoverButtonTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationButton_IHandler:Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android.IBarcodeArPopoverAnnotationListenerProxyInvoker, BraleNia"
    )]
    void OnPopoverButtonTapped(BarcodeArPopoverAnnotationProxy popover, BarcodeArPopoverAnnotationButtonProxy button, int buttonIndex);

    [Register(
        "onPopoverTapped",
        "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArPopoverAnnotation;)V",
        "GetOnPopoverTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation_Handler:Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android.IBarcodeArPopoverAnnotationListenerProxyInvoker, BraleNia"
    )]
    void OnPopoverTapped(BarcodeArPopoverAnnotationProxy popover);

    /// <summary>
    /// `DoNotGenerateAcw` stops a Java wrapper class being produced, so the named `$DefaultImpls`
    /// class must already exist on the Java side.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener$DefaultImpls", DoNotGenerateAcw = true)]
    internal sealed class DefaultImpls : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle of `$DefaultImpls` from its peer-member table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Lets the runtime wrap an existing Java reference to this class.
        /// </summary>
        internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        ///   <para>Called when a popover button is tapped.</para>
        /// </summary>
        [global::Android.Runtime.Register("onPopoverButtonTapped", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArPopoverAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationButton;I)V", "")]
        public static unsafe void OnPopoverButtonTapped(Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android.IBarcodeArPopoverAnnotationListenerProxy _this, Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArPopoverAnnotationProxy popover, Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android.BarcodeArPopoverAnnotationButtonProxy button, int buttonIndex) {
                // The signature has the listener as its first parameter because the Java method is
                // static and takes the instance explicitly.
                const string __id = "onPopoverButtonTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArPopoverAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationButton;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // Each peer becomes its JNI handle, and a null managed argument becomes a null
                // Java reference.
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object) (object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) _this).Handle);
                __args [1] = new JniArgumentValue ((popover == null) ? IntPtr.Zero : ((global::Java.Lang.Object) popover).Handle);
                __args [2] = new JniArgumentValue ((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
                __args [3] = new JniArgumentValue (buttonIndex);
                // A static call on `$DefaultImpls`, not a call on the listener object.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                            // Keeps all three peers reachable until the static call returns, so
                            // their handles stay valid.
                            global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (popover);
                    global::System.GC.KeepAlive (button);
            }
        }

        /// <summary>
        ///   <para>Called when a popover is tapped.</para>
        /// </summary>
        [global::Android.Runtime.Register("onPopoverTapped", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArPopoverAnnotation;)V", "")]
        public static unsafe void OnPopoverTapped(Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android.IBarcodeArPopoverAnnotationListenerProxy _this, Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArPopoverAnnotationProxy popover) {
                // Same pattern as the button callback, with only the listener and popover as
                // arguments.
                const string __id = "onPopoverTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArPopoverAnnotation;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object) (object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) _this).Handle);
                __args [1] = new JniArgumentValue ((popover == null) ? IntPtr.Zero : ((global::Java.Lang.Object) popover).Handle);
                // Calls the static `onPopoverTapped` on the companion class.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                            // Keeps the listener and popover alive across the JNI call.
                            global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (popover);
            }
        }

        /// <summary>
        /// Binds `DefaultImpls` to the `$DefaultImpls` Java class for all static lookups above.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener$DefaultImpls", typeof (IBarcodeArPopoverAnnotationListenerProxy.DefaultImpls));
    }
}
