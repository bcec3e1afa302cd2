using System;
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw=true stops the Android build from generating a Java callable wrapper,
    /// because the class is bound to an existing Java enum.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle", DoNotGenerateAcw=true)]
    internal sealed class BarcodeSelectionBasicOverlayStyle : global::Java.Lang.Enum {
        /// <summary>
        /// Created once per type. Every static field read and static method call below goes through
        /// it, using the Java class name given here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle", typeof (BarcodeSelectionBasicOverlayStyle));

        [Register ("DOT")]
        public static BarcodeSelectionBasicOverlayStyle Dot {
            // The string names the field followed by its JNI type descriptor. TransferLocalRef
            // hands the local reference to GetObject, so the wrapper becomes responsible for it.
            // Each read performs a fresh field lookup.
            get { return GetObject<BarcodeSelectionBasicOverlayStyle> (_members.StaticFields.GetObjectValue ("DOT.Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("FRAME")]
        public static BarcodeSelectionBasicOverlayStyle Frame {
            get { return GetObject<BarcodeSelectionBasicOverlayStyle> (_members.StaticFields.GetObjectValue ("FRAME.Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// The new modifier hides the inherited class_ref so that it returns this enum's JNI class
        /// handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java object, and transfer states who owns the
        /// incoming reference.
        /// </summary>
        internal BarcodeSelectionBasicOverlayStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;", "")]
        public static unsafe BarcodeSelectionBasicOverlayStyle ValueOf (string name)
        {
            // The Java string made here is deleted in the finally block even when the call throws,
            // so its local reference does not outlive the method.
            var native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                // The single argument lives in stack memory from stackalloc, which is why the
                // method is marked unsafe.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;", __args);
                var __r = GetObject<BarcodeSelectionBasicOverlayStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                return __r;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [Register ("values", "()[Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;", "")]
        public static unsafe BarcodeSelectionBasicOverlayStyle[] Values ()
        {
            // The Java array returned by values is converted to a managed array. The cast matches
            // the element type passed to GetArray, and passing null means the method takes no
            // arguments.
            return (BarcodeSelectionBasicOverlayStyle[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (BarcodeSelectionBasicOverlayStyle));
        }
    }
}
