/*
 * Exposes the Java version singleton and its version string to managed code. Both static
 * properties read the Java static fields again on every access. GetPropertyProxy asks an instance
 * for a named property through JNI and returns the raw Java object.
 */
using System;

using Android.Runtime;

using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/capture/DataCaptureVersion", DoNotGenerateAcw = true)]
    public sealed class DataCaptureVersionProxy : global::Java.Lang.Object
    {
        /// <summary>
        /// Each read fetches the INSTANCE field again and wraps it; callers that need the instance
        /// repeatedly can keep the result.
        /// </summary>
        [global::Android.Runtime.Register("INSTANCE")]
        internal static global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureVersionProxy? Instance => global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureVersionProxy>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/core/capture/DataCaptureVersion;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Converts the Java string into a managed string and releases the local reference, so the
        /// caller has nothing to free.
        /// </summary>
        [global::Android.Runtime.Register("VERSION_STRING")]
        public static string? Version => JNIEnv.GetString(_members.StaticFields.GetObjectValue("VERSION_STRING.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

        internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal DataCaptureVersionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe global::Java.Lang.Object? GetPropertyProxy(string? name)
        {
            // Freed in finally so the local string reference is not leaked when the Java call
            // throws.
            var native_name = JNIEnv.NewString(name);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0]        = new JniArgumentValue(native_name);
                var __rm         = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/capture/DataCaptureVersion", typeof(DataCaptureVersionProxy));
    }
}
