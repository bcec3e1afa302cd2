/*
 * Lets managed code use a two-constant Java enum. Each static property reads a Java static field
 * on every access and wraps the returned reference. ValueOf and Values call the Java enum's static
 * methods of the same names. Every field, method and class lookup goes through the one static
 * _members table, which is bound to the Java class by its JNI name and to this managed type.
 * Instances are built from existing Java references through the (IntPtr, JniHandleOwnership)
 * constructor, never from scratch.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    /// <summary>
    /// Register ties this managed type to the Java class by its JNI name. DoNotGenerateAcw = true
    /// tells the build that the Java class already exists and no callable wrapper is to be made for
    /// this type.
    /// </summary>
    [Register("com/evsanix/datacapture/core/source/ScanIntention", DoNotGenerateAcw = true)]
    public sealed class ScanIntention : Java.Lang.Enum
    {
        [Register("SMART")]
        public static ScanIntention Smart
        {
            get
            {
                // Each access is a separate JNI static-field read. The key is the field name, a
                // dot and the field's JNI type signature, which is the format StaticFields
                // expects. TransferLocalRef lets the wrapper take over the local reference
                // returned by GetObjectValue.
                return Java.Lang.Object.GetObject<ScanIntention>(
                    _members.StaticFields.GetObjectValue(
                            "SMART.Lcom/evsanix/datacapture/core/source/ScanIntention;")
                        .Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        [Register("MANUAL")]
        public static ScanIntention Manual
        {
            get
            {
                return Java.Lang.Object.GetObject<ScanIntention>(
                    _members.StaticFields.GetObjectValue(
                            "MANUAL.Lcom/evsanix/datacapture/core/source/ScanIntention;")
                        .Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// 'new' hides the inherited class_ref, so code that asks this type for its class handle
        /// gets this enum's Java class and not the base class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the shared _members table makes every member lookup made through an instance
        /// use this class's JNI metadata.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this type's Java class and managed type to the
        /// Java.Lang.Object base, which consults them when it invokes Java methods on an instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. With TransferLocalRef the local reference is released
        /// once the wrapper holds its own reference; with DoNotTransfer the caller keeps ownership.
        /// </summary>
        internal ScanIntention(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/ScanIntention;", "")]
        public static unsafe ScanIntention ValueOf(string name)
        {
            // NewString makes a Java string local reference. The finally block deletes it whether
            // or not the call throws, so repeated lookups do not fill the local reference table.
            var native_name = JNIEnv.NewString(name);
            try
            {
                // One stack slot holds the single String argument. A name that matches no constant
                // makes Java's Enum.valueOf throw IllegalArgumentException, which reaches the
                // caller as a Java exception.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm =
                    _members.StaticMethods.InvokeObjectMethod(
                        "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/ScanIntention;", __args);
                return Java.Lang.Object.GetObject<ScanIntention>(__rm.Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [Register("values", "()[Lcom/evsanix/datacapture/core/source/ScanIntention;", "")]
        public static unsafe ScanIntention[] Values()
        {
            // GetArray copies the returned Java array into a new managed ScanIntention[], wrapping
            // each element, and TransferLocalRef frees the array's local reference. Each call
            // yields a fresh array in Java declaration order.
            return (ScanIntention[])JNIEnv.GetArray(
                _members.StaticMethods.InvokeObjectMethod(
                        "values.()[Lcom/evsanix/datacapture/core/source/ScanIntention;", null)
                    .Handle, JniHandleOwnership.TransferLocalRef,
                typeof(ScanIntention));
        }

        /// <summary>
        /// Resolves the Java class named here and pairs it with ScanIntention. The field and method
        /// key strings used above are looked up through this table.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/ScanIntention", typeof(ScanIntention));
    }
}
