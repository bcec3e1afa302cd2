/*
 * Wraps the Java Vibration object and links it back to the managed Vibration through Owner. There
 * is no public constructor. Instances come from GetDefault, which calls Java's static
 * defaultVibration, or from the protected constructor, which wraps an existing Java reference for
 * subclasses.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback.Internals;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Feedback.Platform.Android
{
    /// <summary>
    /// Binding of the Java Vibration class; WaveFormVibration derives from it.
    /// </summary>
    [Register("com/evsanix/datacapture/core/common/feedback/Vibration", DoNotGenerateAcw = true)]
    public class VibrationProxy : Java.Lang.Object, IVibration, IOwner<Vibration>
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/Vibration", typeof(VibrationProxy));

        /// <summary>
        /// Back-reference to the managed Vibration, set from outside this class.
        /// </summary>
        public Vibration Owner { get; set; }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Adopts an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of it.
        /// </summary>
        protected VibrationProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each call asks Java again and wraps the returned local reference.
        /// </summary>
        [Register("defaultVibration", "()Lcom/evsanix/datacapture/core/common/feedback/Vibration;", "")]
        public static unsafe VibrationProxy GetDefault()
            => GetObject<VibrationProxy>(
                _members.StaticMethods.InvokeObjectMethod("defaultVibration.()Lcom/evsanix/datacapture/core/common/feedback/Vibration;", null).Handle,
                JniHandleOwnership.TransferLocalRef);
    }
}
