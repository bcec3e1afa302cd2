/*
 * Wraps the Java TimeInterval class. The static Seconds call builds a Java instance through JNI
 * and returns its managed wrapper, and AsSeconds reads the value back as a float.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android
{
    /// <summary>
    /// Binding of the Java TimeInterval class: a length of time, made from and read as seconds.
    /// </summary>
    [Register("com/evsanix/datacapture/core/time/TimeInterval", DoNotGenerateAcw = true)]
    public sealed class TimeInterval : Java.Lang.Object
    {
        /// <summary>
        /// Caches the JNI class and member lookups for this Java class. The string keys below join
        /// a method name to its JNI signature.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/time/TimeInterval", typeof(TimeInterval));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal TimeInterval(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("seconds", "(F)Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
        public static unsafe TimeInterval Seconds(float seconds)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(seconds);
            // The signature takes one float (F) and returns a TimeInterval. The returned reference
            // is local, so GetObject wraps it and releases the local reference with
            // TransferLocalRef.
            var __rm = _members.StaticMethods.InvokeObjectMethod("seconds.(F)Lcom/evsanix/datacapture/core/time/TimeInterval;", __args);
            return GetObject<TimeInterval>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("asSeconds", "()F", "")]
        public unsafe float AsSeconds()
            => _members.InstanceMethods.InvokeAbstractSingleMethod("asSeconds.()F", this, null);
    }
}
