/*
 * Opaque binding of the Java DataCaptureViewSize class. It offers no members, so managed code can
 * only receive it, hold it and pass it back. The internal handle constructor, which takes its
 * ownership rules from JniHandleOwnership, is the only way an instance is made.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
    [Register("com/evsanix/datacapture/core/internal/sdk/ui/overlay/DataCaptureViewSize", DoNotGenerateAcw = true)]
    public sealed class DataCaptureViewSize : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/ui/overlay/DataCaptureViewSize", typeof(DataCaptureViewSize));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal DataCaptureViewSize(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
