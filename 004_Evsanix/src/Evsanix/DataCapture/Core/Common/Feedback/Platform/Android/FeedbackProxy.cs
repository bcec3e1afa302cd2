/*
 * Wraps the Java Feedback object so managed code can build one from a vibration and a sound, or
 * fetch the Java default. The public constructor unwraps each managed part to its Java peer
 * through Implementation. It passes their JNI handles to the Java constructor and adopts the
 * returned local reference as this object's handle. The static members table is shared by every
 * instance and names the Java class that all calls go to.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Core.Common.Feedback.Internals;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Feedback.Platform.Android
{
    /// <summary>
    /// Binding of the Java Feedback class: a vibration and a sound given on a capture.
    /// </summary>
    [Register("com/evsanix/datacapture/core/common/feedback/Feedback", DoNotGenerateAcw = true)]
    public sealed class FeedbackProxy : Java.Lang.Object, IFeedback
    {
        /// <summary>
        /// Resolves the Java class once and is shared by all instances; the class name here matches
        /// the one in the Register attribute.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/Feedback", typeof(FeedbackProxy));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an already existing Java object; transfer decides whether this wrapper takes over
        /// the given reference.
        /// </summary>
        internal FeedbackProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Either part may be left out; Java then gives no vibration or no sound.
        /// </summary>
        [Register(".ctor", "(Lcom/evsanix/datacapture/core/common/feedback/Vibration;Lcom/evsanix/datacapture/core/common/feedback/Sound;)V", "")]
        public unsafe FeedbackProxy(Vibration vibration, Sound sound) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already bound to this instance, so no second
            // Java object is built.
            if (Handle != IntPtr.Zero)
                return;
            // A null part, or one whose Implementation is not a Java object, becomes a null Java
            // argument because of the as cast.
            var vibrationProxy = vibration?.Implementation as Java.Lang.Object;
            var soundProxy = sound?.Implementation as Java.Lang.Object;
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(vibrationProxy == null ? IntPtr.Zero : vibrationProxy.Handle);
                __args[1] = new JniArgumentValue(soundProxy == null ? IntPtr.Zero : soundProxy.Handle);
                const string signature = "(Lcom/evsanix/datacapture/core/common/feedback/Vibration;Lcom/evsanix/datacapture/core/common/feedback/Sound;)V";
                // These three steps run in this order: create the Java object, adopt the returned
                // local reference as this wrapper's handle, then finish construction with the same
                // signature and arguments.
                var __r = _members.InstanceMethods.StartCreateInstance(signature, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, __args);
            }
            finally
            {
                // Keeps both part wrappers reachable until the Java call has used their raw
                // handles, so collection cannot release them early.
                GC.KeepAlive(vibrationProxy);
                GC.KeepAlive(soundProxy);
            }
        }

        /// <summary>
        /// Calls the static Java defaultFeedback and wraps the returned local reference, handing
        /// ownership of it to the wrapper.
        /// </summary>
        [Register("defaultFeedback", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
        public static unsafe FeedbackProxy GetDefault()
            => GetObject<FeedbackProxy>(
                _members.StaticMethods.InvokeObjectMethod("defaultFeedback.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", null).Handle,
                JniHandleOwnership.TransferLocalRef);
    }
}
