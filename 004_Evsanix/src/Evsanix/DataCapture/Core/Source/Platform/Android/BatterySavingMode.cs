/*
 * Exposes the three constants of a Java enum, plus its values and valueOf methods, to C# through
 * JNI. Each member looks up its Java field or method by a name-plus-descriptor key on the shared
 * _members table. It then wraps the returned local reference as a managed peer that takes
 * ownership of it. Every member reads _members, including class_ref and the peer-type overrides,
 * so that static field must be initialized before any of them runs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    [Register("com/evsanix/datacapture/core/source/BatterySavingMode", DoNotGenerateAcw = true)]
    public sealed class BatterySavingMode :
        global::Java.Lang.Enum
    {
        [Register("AUTO")]
        public static BatterySavingMode Auto {
            get {
                // The key is the Java field name, a dot, then its JNI type descriptor.
                // TransferLocalRef hands the local reference to the wrapper, so nothing here
                // deletes it, and each access performs a new JNI field read.
                return global::Java.Lang.Object.GetObject<BatterySavingMode>(_members.StaticFields.GetObjectValue("AUTO.Lcom/evsanix/datacapture/core/source/BatterySavingMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("OFF")]
        public static BatterySavingMode Off {
            get {
                return global::Java.Lang.Object.GetObject<BatterySavingMode>(_members.StaticFields.GetObjectValue("OFF.Lcom/evsanix/datacapture/core/source/BatterySavingMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("ON")]
        public static BatterySavingMode On {
            get {
                return global::Java.Lang.Object.GetObject<BatterySavingMode>(_members.StaticFields.GetObjectValue("ON.Lcom/evsanix/datacapture/core/source/BatterySavingMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='BatterySavingMode']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/evsanix/datacapture/core/source/BatterySavingMode;", "")]
        public static unsafe BatterySavingMode[] Values() {
            // The Java method returns an array, and GetArray turns it into a managed array whose
            // elements are wrapped as this type, taking over the array's local reference.
            return (BatterySavingMode[]) global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/core/source/BatterySavingMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode));
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='BatterySavingMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/BatterySavingMode;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode ValueOf(string name)
        {
            // The managed name is copied into a new JNI local string, which the finally block
            // deletes whether the call returns or throws.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/BatterySavingMode;";
                // One stack slot, matching the single String parameter in the descriptor; it is
                // released when the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
            }
        }

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override unsafe global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Binds the Java class path to this managed type; field reads, static calls and the
        /// peer-type members all go through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/source/BatterySavingMode", typeof (BatterySavingMode));

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer decides whether the
        /// wrapper takes over that reference.
        /// </summary>
        internal BatterySavingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
