/*
 * Binds the Java ScanIntention enum. Each static property reads the matching Java static field
 * through Constant and wraps it, going to Java on every read. The managed ScanIntention enum uses
 * the same three names: Manual, Smart and SmartSelection.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    /// <summary>
    /// Binding of the Java ScanIntention enum with all three of its constants; the older
    /// ScanIntention binding beside it lacks SMART_SELECTION.
    /// </summary>
    [Register("com/evsanix/datacapture/core/source/ScanIntention", DoNotGenerateAcw = true)]
    public sealed class ScanIntentionProxy : Java.Lang.Enum
    {
        /// <summary>
        /// Shared JNI lookup table for the Java ScanIntention class; Constant reads every field
        /// through it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/ScanIntention", typeof(ScanIntentionProxy));

        [Register("MANUAL")]
        public static ScanIntentionProxy Manual => Constant("MANUAL");

        [Register("SMART")]
        public static ScanIntentionProxy Smart => Constant("SMART");

        [Register("SMART_SELECTION")]
        public static ScanIntentionProxy SmartSelection => Constant("SMART_SELECTION");

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal ScanIntentionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The field key is the name plus the enum's type signature, for example
        /// "SMART.Lcom/evsanix/datacapture/core/source/ScanIntention;". The returned local
        /// reference is handed to the wrapper.
        /// </summary>
        private static ScanIntentionProxy Constant(string name)
            => GetObject<ScanIntentionProxy>(
                _members.StaticFields.GetObjectValue(name + ".Lcom/evsanix/datacapture/core/source/ScanIntention;").Handle,
                JniHandleOwnership.TransferLocalRef);
    }
}
