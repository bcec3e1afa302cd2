/*
 * Binds the Java SparkScanViewState enum so managed code can get its five constants, look one up
 * by name, or list them all. Each constant property reads the matching Java static field through
 * the type's JniPeerMembers table on every access and wraps the returned reference as a peer, so
 * nothing is cached on the managed side. ValueOf and Values call the Java static methods of the
 * same names. The only constructor wraps an existing Java reference, so managed code cannot create
 * new constants.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    /// <summary>
    /// Sealed and derived from Java.Lang.Enum because the bound Java type is an enum.
    /// DoNotGenerateAcw binds the existing Java class instead of generating a wrapper.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewState", DoNotGenerateAcw=true)]
    internal sealed class SparkScanViewStateProxy : global::Java.Lang.Enum {
        [global::Android.Runtime.Register ("ACTIVE")]
        public static global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy Active {
            get {
                // The field id is the constant name, a dot, then the field's JNI type. A mismatch
                // in either part fails only when the field is looked up at runtime, not at build
                // time.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy>(_members.StaticFields.GetObjectValue ("ACTIVE.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("ERROR")]
        public static global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy Error {
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy>(_members.StaticFields.GetObjectValue ("ERROR.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("IDLE")]
        public static global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy Idle {
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy>(_members.StaticFields.GetObjectValue ("IDLE.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("INACTIVE")]
        public static global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy Inactive {
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy>(_members.StaticFields.GetObjectValue ("INACTIVE.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("INITIAL")]
        public static global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy Initial {
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy>(_members.StaticFields.GetObjectValue ("INITIAL.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// JNI class handle of the Java enum class, read from the static member table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runtime path that GetObject uses to wrap a Java constant reference.
        /// </summary>
        internal SparkScanViewStateProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Built once per type, pairing the Java enum's JNI name with this managed type.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewState", typeof (Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy));

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy ValueOf (string name)
        {
            // Copies the managed string into a new Java string local reference. The finally block
            // deletes that reference even if the call throws. Java's enum valueOf throws for a
            // name that matches no constant, and the match is case-sensitive.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // A static call, so no instance is passed, only the one-slot argument array.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;", __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }
        
        [global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy[] Values ()
        {
            // Java's values() returns the constants in declaration order, as a fresh array on each
            // call.
            const string __id = "values.()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;";
        	var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray takes over the returned local reference and copies the Java array into a
            // managed array whose element type comes from the typeof argument.
            return (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewStateProxy));
        }
        
    }
}
