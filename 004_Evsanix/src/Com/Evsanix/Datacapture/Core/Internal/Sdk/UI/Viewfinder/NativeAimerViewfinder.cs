/*
 * Memberless binding of the Java NativeAimerViewfinder class, so it is only held and handed on as
 * a typed reference. It is sealed, marked DoNotGenerateAcw and has an internal handle constructor,
 * so it cannot be subclassed and creates no new Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder
{
    [Register("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder", DoNotGenerateAcw = true)]
    public sealed class NativeAimerViewfinder : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder", typeof(NativeAimerViewfinder));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal NativeAimerViewfinder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
