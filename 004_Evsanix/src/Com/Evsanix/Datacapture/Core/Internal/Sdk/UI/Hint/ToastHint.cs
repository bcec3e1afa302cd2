/*
 * Managed wrapper for the Java ToastHint class that exposes no methods, so it only carries such
 * objects across JNI as a typed value. DoNotGenerateAcw means it binds the existing Java class,
 * and the internal constructor wraps a reference that Java already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint
{
    [Register("com/evsanix/datacapture/core/internal/sdk/ui/hint/ToastHint", DoNotGenerateAcw = true)]
    public sealed class ToastHint : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/ui/hint/ToastHint", typeof(ToastHint));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal ToastHint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
