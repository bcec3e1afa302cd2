/*
 * Lets managed code use a three-constant Java enum for torch state. Each of On, Off and Auto reads
 * its Java static field on every access. ValueOf and Values call the Java enum's static lookups.
 * Every JNI access goes through one static _members table tied to the Java class name. Instances
 * come from existing Java references through the internal (IntPtr, JniHandleOwnership)
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    /// <summary>
    /// Binds this type to the Java class by its JNI name. The Java class already exists, so
    /// DoNotGenerateAcw is true.
    /// </summary>
    [Register("com/evsanix/datacapture/core/source/TorchState", DoNotGenerateAcw = true)]
    public sealed class TorchState : Java.Lang.Enum
    {
        [Register("ON")]
        public static TorchState On
        {
            get
            {
                // The field key joins the name and its JNI type signature with a dot. The returned
                // local reference is handed to the wrapper through TransferLocalRef.
                return Java.Lang.Object.GetObject<TorchState>(
                    _members.StaticFields.GetObjectValue(
                            "ON.Lcom/evsanix/datacapture/core/source/TorchState;")
                        .Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        [Register("OFF")]
        public static TorchState Off
        {
            get
            {
                // Same lookup pattern as On; only the field name differs.
                return Java.Lang.Object.GetObject<TorchState>(
                    _members.StaticFields.GetObjectValue(
                            "OFF.Lcom/evsanix/datacapture/core/source/TorchState;")
                        .Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        [Register("AUTO")]
        public static TorchState Auto
        {
            get
            {
                // Same lookup pattern as On and Off, here for AUTO.
                return Java.Lang.Object.GetObject<TorchState>(
                    _members.StaticFields.GetObjectValue(
                            "AUTO.Lcom/evsanix/datacapture/core/source/TorchState;")
                        .Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Hides the inherited class_ref so it gives this enum's Java class handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Points instance member lookups at this class's shared metadata.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base which Java class and managed type to use when it invokes
        /// Java methods on this instance.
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
        /// Takes an existing Java reference. The transfer flag decides whether the wrapper takes
        /// over that handle or leaves it with the caller.
        /// </summary>
        internal TorchState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/TorchState;", "")]
        public static unsafe TorchState ValueOf(string name)
        {
            // The Java string is a local reference, and the finally block frees it even when
            // valueOf throws. For example, a name that matches none of the three constants makes
            // Java throw IllegalArgumentException.
            var native_name = JNIEnv.NewString(name);
            try
            {
                // One argument slot holds the String handle for the static valueOf call.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm =
                    _members.StaticMethods.InvokeObjectMethod(
                        "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/TorchState;", __args);
                return Java.Lang.Object.GetObject<TorchState>(__rm.Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [Register("values", "()[Lcom/evsanix/datacapture/core/source/TorchState;", "")]
        public static unsafe TorchState[] Values()
        {
            // Copies the Java array into a new managed TorchState[] whose elements are in Java
            // declaration order. TransferLocalRef frees the Java array's local reference.
            return (TorchState[])JNIEnv.GetArray(
                _members.StaticMethods.InvokeObjectMethod(
                        "values.()[Lcom/evsanix/datacapture/core/source/TorchState;", null)
                    .Handle, JniHandleOwnership.TransferLocalRef,
                typeof(TorchState));
        }

        /// <summary>
        /// Resolves the Java enum class named here and pairs it with TorchState. Every field and
        /// method key above is looked up through it.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/TorchState", typeof(TorchState));
    }
}
