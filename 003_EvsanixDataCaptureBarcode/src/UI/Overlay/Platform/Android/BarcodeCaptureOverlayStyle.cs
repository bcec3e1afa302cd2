/*
 * Exposes the Java enum com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle to
 * managed code over JNI. The Frame constant and the Java static methods valueOf and values are
 * reached through the shared _members table, and each Java result is turned into a managed wrapper
 * by the runtime. Nothing is cached here, so every access crosses JNI again.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyle']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCaptureOverlayStyle : global::Java.Lang.Enum
    {
        /// <summary>
        /// JNI lookup table for this enum's Java class, shared by the static field read and both
        /// static methods.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle", typeof (global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle));

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyle']/field[@name='FRAME']"
        [global::Android.Runtime.Register("FRAME")]
        public static global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle Frame
        {
            get {
                // Reads the static FRAME field on every access; GetObject takes over the returned
                // local reference while producing the wrapper.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle> (_members.StaticFields.GetObjectValue ("FRAME.Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java enum class, declared new to hide the inherited class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points inherited Java.Lang.Enum members at this enum's lookup table rather than the base
        /// one.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                // Java class the runtime treats as this type's dispatch boundary.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                // Managed type matching the Java enum class in the lookup table.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when wrapping an existing Java enum reference, such as those returned by Frame,
        /// ValueOf and Values; transfer states who owns that reference.
        /// </summary>
        internal BarcodeCaptureOverlayStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle ValueOf (string value)
        {
            // Java valueOf matches the exact constant name, so "FRAME" yields the same constant as
            // Frame, while an unknown name makes the Java call throw IllegalArgumentException. The
            // temporary Java string is deleted in finally on both paths.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;", __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyle']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle[] Values ()
        {
            // Calls the Java values method and builds a managed array of wrappers from the
            // returned Java array, so each call yields a separate array; TransferLocalRef releases
            // the Java array reference.
            return (global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle));
        }
    }
}
