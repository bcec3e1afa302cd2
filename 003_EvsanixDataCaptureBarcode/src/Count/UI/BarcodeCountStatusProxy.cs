/*
 * Binds the Java enum BarcodeCountStatus into .NET as an internal, sealed Android Java.Lang.Enum
 * peer. Each static property reads one enum constant through a JNI static field lookup and wraps
 * the returned local reference with GetObject. ValueOf and Values call the Java enum's own static
 * methods. All of these go through the shared static _members table, which pairs the Java class
 * path with the managed peer type.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// This path must match the Java class exactly for the JNI lookups to find it; DoNotGenerateAcw
    /// stops the build from generating a Java callable wrapper for a Java type that already exists.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus", DoNotGenerateAcw=true)]
    internal sealed class BarcodeCountStatusProxy : global::Java.Lang.Enum
    {

        [global::Android.Runtime.Register ("EXPIRED")]
        public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy Expired
        {
            get {
                // The field key joins the constant name and its JNI type signature with a dot.
                // TransferLocalRef hands the returned local reference over to the wrapping peer,
                // so the caller does not free it.
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy>(_members.StaticFields.GetObjectValue("EXPIRED.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("EXPIRING_SOON")]
        public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy ExpiringSoon
        {
            get {
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy>(_members.StaticFields.GetObjectValue("EXPIRING_SOON.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("FRAGILE")]
        public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy Fragile
        {
            get {
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy>(_members.StaticFields.GetObjectValue("FRAGILE.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("LOW_STOCK")]
        public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy LowStock
        {
            get {
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy>(_members.StaticFields.GetObjectValue("LOW_STOCK.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("NONE")]
        public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy None
        {
            get {
                // Like every constant getter here, this does a fresh JNI field read on each
                // access, and nothing is cached on the .NET side.
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy>(_members.StaticFields.GetObjectValue("NONE.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("NOT_AVAILABLE")]
        public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy NotAvailable
        {
            get {
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy>(_members.StaticFields.GetObjectValue("NOT_AVAILABLE.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("QUALITY_CHECK")]
        public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy QualityCheck
        {
            get {
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy>(_members.StaticFields.GetObjectValue("QUALITY_CHECK.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("WRONG")]
        public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy Wrong
        {
            get {
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy>(_members.StaticFields.GetObjectValue("WRONG.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the Java class handle held by _members; the new modifier hides the class_ref
        /// inherited from the base type.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Lets the Java.Lang.Object base resolve fields and methods against this enum's class
            // rather than a base class.
            get { return _members; }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Gives the Java.Lang.Object base this enum's own class handle in place of an
            // inherited one.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // This is the managed counterpart of ThresholdClass, taken from the same _members
            // table.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java object, and transfer says who owns the
        /// reference passed in.
        /// </summary>
        internal BarcodeCountStatusProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy ValueOf (string name)
        {
            // Makes a Java string local reference from the .NET name; the finally block frees it
            // whether the call succeeds or throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                // Holds one argument slot on the stack, matching the single String parameter in
                // the method signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java's enum valueOf matches names exactly and case-sensitively, so
                // ValueOf("WRONG") gives Wrong, while ValueOf("wrong") makes Java throw
                // IllegalArgumentException.
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", __args);
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // This runs after the result is already wrapped, so freeing the argument string
                // does not touch the returned peer.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [Register ("values", "()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy[] Values ()
        {
            // Java's values() returns a new array of every constant in declaration order. GetArray
            // builds a managed array of peers from it and takes over the array's local reference.
            return (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy));
        }

        /// <summary>
        /// Because it is static, every property and method in this type shares one lookup table
        /// keyed by the JNI class path.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus", typeof (BarcodeCountStatusProxy));
    }
}
