/*
 * Mirrors the Java enum
 * com/evsanix/datacapture/barcode/ui/overlay/NativeBarcodeCaptureOverlayStyle for managed callers,
 * with the same members as BarcodeCaptureOverlayStyle but bound to its own Java class. Frame reads
 * the Java static field FRAME, ValueOf looks a constant up by name and Values lists the constants,
 * each through a fresh JNI call on the _members table. Being a separate managed type, its values
 * cannot be assigned where BarcodeCaptureOverlayStyle is expected, even though the names match.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='NativeBarcodeCaptureOverlayStyle']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ui/overlay/NativeBarcodeCaptureOverlayStyle", DoNotGenerateAcw = true)]
    internal sealed class NativeBarcodeCaptureOverlayStyle : global::Java.Lang.Enum
    {
        /// <summary>
        /// Lookup table bound to the NativeBarcodeCaptureOverlayStyle Java class; all field and
        /// method signatures below are resolved against it.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/ui/overlay/NativeBarcodeCaptureOverlayStyle", typeof (global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.NativeBarcodeCaptureOverlayStyle));

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='NativeBarcodeCaptureOverlayStyle']/field[@name='FRAME']"
        [global::Android.Runtime.Register("FRAME")]
        public static global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.NativeBarcodeCaptureOverlayStyle Frame
        {
            get {
                // No cache: each read fetches FRAME from Java and wraps the returned reference,
                // which the wrapper then owns.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.NativeBarcodeCaptureOverlayStyle> (_members.StaticFields.GetObjectValue ("FRAME.Lcom/evsanix/datacapture/barcode/ui/overlay/NativeBarcodeCaptureOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java class handle for this enum, hiding the inherited class_ref of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets the inherited enum members make their JNI calls through this class's table.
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
                // Java class used by the runtime as the dispatch boundary for this type.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                // Managed counterpart of that Java class, read from the lookup table.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Called when the runtime wraps a Java reference to one of these constants; transfer tells
        /// whether this wrapper takes over the reference.
        /// </summary>
        internal NativeBarcodeCaptureOverlayStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='NativeBarcodeCaptureOverlayStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/NativeBarcodeCaptureOverlayStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.NativeBarcodeCaptureOverlayStyle ValueOf (string name)
        {
            // The name must match a Java constant exactly, for example "FRAME"; any other name
            // makes Java valueOf throw IllegalArgumentException.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/NativeBarcodeCaptureOverlayStyle;", __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.NativeBarcodeCaptureOverlayStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after both success and failure, so the Java string created for name is
                // always deleted.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='NativeBarcodeCaptureOverlayStyle']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/ui/overlay/NativeBarcodeCaptureOverlayStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.NativeBarcodeCaptureOverlayStyle[] Values ()
        {
            // Each call asks Java for all constants and builds a new managed array from the
            // result, releasing the Java array reference afterwards.
            return (global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.NativeBarcodeCaptureOverlayStyle[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/ui/overlay/NativeBarcodeCaptureOverlayStyle;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.NativeBarcodeCaptureOverlayStyle));
        }
    }
}
