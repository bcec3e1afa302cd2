/*
 * Mirrors the Java FrameSourceState enum so managed code can pass and receive its constants. Each
 * static property fetches its Java constant by name through the shared Constant helper. Constant
 * reads the static field using the enum's own type signature and wraps the returned local
 * reference. Property names follow the Java field names given in each Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    /// <summary>
    /// Binding of the Java FrameSourceState enum. Each constant is read from its Java static field.
    /// </summary>
    [Register("com/evsanix/datacapture/core/source/FrameSourceState", DoNotGenerateAcw = true)]
    public sealed class FrameSourceState : Java.Lang.Enum
    {
        /// <summary>
        /// Shared JNI lookup table for the Java enum class; Constant reads every field through it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/FrameSourceState", typeof(FrameSourceState));

        /// <summary>
        /// Each read goes to Java; nothing is cached on the managed side.
        /// </summary>
        [Register("OFF")]
        public static FrameSourceState Off => Constant("OFF");

        [Register("ON")]
        public static FrameSourceState On => Constant("ON");

        [Register("STARTING")]
        public static FrameSourceState Starting => Constant("STARTING");

        [Register("STOPPING")]
        public static FrameSourceState Stopping => Constant("STOPPING");

        [Register("STANDBY")]
        public static FrameSourceState Standby => Constant("STANDBY");

        [Register("BOOTING_UP")]
        public static FrameSourceState BootingUp => Constant("BOOTING_UP");

        [Register("WAKING_UP")]
        public static FrameSourceState WakingUp => Constant("WAKING_UP");

        [Register("GOING_TO_SLEEP")]
        public static FrameSourceState GoingToSleep => Constant("GOING_TO_SLEEP");

        [Register("SHUTTING_DOWN")]
        public static FrameSourceState ShuttingDown => Constant("SHUTTING_DOWN");

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference, as Constant does through GetObject.
        /// </summary>
        internal FrameSourceState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds the field key as the name, a dot and the type signature, for example
        /// "OFF.Lcom/evsanix/datacapture/core/source/FrameSourceState;", then wraps the result and
        /// takes ownership of the local reference.
        /// </summary>
        private static FrameSourceState Constant(string name)
            => GetObject<FrameSourceState>(
                _members.StaticFields.GetObjectValue(name + ".Lcom/evsanix/datacapture/core/source/FrameSourceState;").Handle,
                JniHandleOwnership.TransferLocalRef);
    }
}
