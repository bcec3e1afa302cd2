/*
 * Binds a Java enum of overlay styles so that managed code can hold and pass its constants. Dot
 * and Frame read the matching Java static fields on each access and return their managed peers.
 * ValueOf and Values call the enum's standard static methods through the cached _members table.
 */
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android
{
    /// <summary>
    /// The Java enum already exists, so no callable wrapper is generated and this type only binds
    /// to it.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle", DoNotGenerateAcw = true)]
    internal sealed class BarcodeBatchBasicOverlayStyle : global::Java.Lang.Enum
    {
        /// <summary>
        /// Caches the JNI field and method IDs, which are looked up by "name.signature" strings
        /// that must match the Java enum.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle", typeof(BarcodeBatchBasicOverlayStyle));

        [global::Android.Runtime.Register("DOT")]
        public static BarcodeBatchBasicOverlayStyle Dot
        {
            get
            {
                // Each read fetches the static field again, and GetObject takes the local
                // reference and returns the managed peer for that Java constant.
                var result = _members.StaticFields.GetObjectValue("DOT.Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle;");
                return GetObject<BarcodeBatchBasicOverlayStyle>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("FRAME")]
        public static BarcodeBatchBasicOverlayStyle Frame
        {
            get
            {
                // Works the same way as Dot, but reads the FRAME field.
                var result = _members.StaticFields.GetObjectValue("FRAME.Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle;");
                return GetObject<BarcodeBatchBasicOverlayStyle>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime calls this constructor to wrap an existing Java enum constant, taking or
        /// leaving the reference as transfer specifies.
        /// </summary>
        internal BarcodeBatchBasicOverlayStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle;", "")]
        public static unsafe BarcodeBatchBasicOverlayStyle ValueOf(string value)
        {
            // value becomes a Java string local reference, which is deleted in finally. Java's
            // Enum.valueOf throws IllegalArgumentException for a name that matches no constant,
            // and that exception reaches the caller as a Java exception.
            var valueHandle = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(valueHandle);
                var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle;", args);
                return GetObject<BarcodeBatchBasicOverlayStyle>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(valueHandle);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle;", "")]
        public static unsafe BarcodeBatchBasicOverlayStyle[] Values()
        {
            // Java returns a new array of all the constants in declaration order. JNIEnv.GetArray
            // copies it into a managed array of peers and releases the local reference.
            var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle;", null);
            return (BarcodeBatchBasicOverlayStyle[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(BarcodeBatchBasicOverlayStyle));
        }
    }
}
