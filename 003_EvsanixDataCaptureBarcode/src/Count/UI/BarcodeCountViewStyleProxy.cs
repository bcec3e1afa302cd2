/*
 * Binds the Java enum BarcodeCountViewStyle, with its constants DOT and ICON, as an internal
 * Android Java.Lang.Enum peer. The two static properties fetch their constant through a JNI static
 * field lookup, and ValueOf and Values call the Java enum's static methods. All of them go through
 * one static _members table that names the Java class. GetObject and GetArray take over the local
 * references that JNI returns, so no caller frees them.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle", DoNotGenerateAcw=true)]
    internal sealed class BarcodeCountViewStyleProxy : global::Java.Lang.Enum
    {

        [global::Android.Runtime.Register ("DOT")]
        public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy Dot
        {
            get {
                // The constant is looked up again on each get; the key pairs the field name with
                // its JNI type signature.
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy>(_members.StaticFields.GetObjectValue("DOT.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("ICON")]
        public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy Icon
        {
            get {
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy>(_members.StaticFields.GetObjectValue("ICON.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the Java class handle from _members, hiding the inherited class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Points the Java.Lang.Object base at this enum's member table.
            get { return _members; }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal BarcodeCountViewStyleProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy ValueOf (string value)
        {
            // The Java string is freed in the finally block. ValueOf("ICON") gives Icon, while any
            // other spelling makes Java's valueOf throw IllegalArgumentException.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", __args);
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        [Register ("values", "()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy[] Values ()
        {
            // Returns a new managed array holding both constants in their Java declaration order.
            return (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy));
        }

        /// <summary>
        /// This is shared by every member of the type and pairs the JNI class path with the managed
        /// peer type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle", typeof (BarcodeCountViewStyleProxy));
    }
}
