/*
 * Wraps the Java Sound object and links it back to its managed Sound through Owner. A sound can be
 * built from an asset name, which is passed to Java as a new Java string, or from an integer
 * resource id. The static GetDefault fetches the Java default sound. All constructors are
 * protected, so new Java-backed sounds are built only from subclasses. GetDefault hands out
 * wrapper instances directly.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback.Internals;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Feedback.Platform.Android
{
    /// <summary>
    /// Binding of the Java Sound class: the default sound, or one from an asset or a resource.
    /// </summary>
    [Register("com/evsanix/datacapture/core/common/feedback/Sound", DoNotGenerateAcw = true)]
    public class SoundProxy : Java.Lang.Object, ISound, IOwner<Sound>
    {
        /// <summary>
        /// Shared JNI lookup table for the Java Sound class; every constructor and static call
        /// below goes through it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/Sound", typeof(SoundProxy));

        /// <summary>
        /// Back-reference to the managed Sound; nothing in this class sets or reads it.
        /// </summary>
        public Sound Owner { get; set; }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Adopts an existing Java reference; transfer decides whether this wrapper owns it.
        /// </summary>
        protected SoundProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        protected unsafe SoundProxy(string assetName) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            // Copies the managed string into a new Java string local reference, which the finally
            // block must release even if construction throws.
            var native_assetName = JNIEnv.NewString(assetName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_assetName);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Frees the local reference made above, on both success and failure.
                JNIEnv.DeleteLocalRef(native_assetName);
            }
        }

        /// <summary>
        /// Builds a Java Sound from an integer resource id; no JNI reference is created for the
        /// argument, so no cleanup step is needed.
        /// </summary>
        [Register(".ctor", "(I)V", "")]
        protected unsafe SoundProxy(int resourceId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(resourceId);
            var __r = _members.InstanceMethods.StartCreateInstance("(I)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(I)V", this, __args);
        }

        /// <summary>
        /// Each call asks Java again and wraps the returned local reference.
        /// </summary>
        [Register("defaultSound", "()Lcom/evsanix/datacapture/core/common/feedback/Sound;", "")]
        public static unsafe SoundProxy GetDefault()
            => GetObject<SoundProxy>(
                _members.StaticMethods.InvokeObjectMethod("defaultSound.()Lcom/evsanix/datacapture/core/common/feedback/Sound;", null).Handle,
                JniHandleOwnership.TransferLocalRef);
    }
}
