/*
 * Opaque binding of the Java NativeViewfinder class, and the type that
 * NativeRectangularViewfinder.AsViewfinder returns. With no members, managed code can only hold it
 * and pass it back. Instances come from wrapping an existing Java reference through the internal
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder
{
    [Register("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder", DoNotGenerateAcw = true)]
    public sealed class NativeViewfinder : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder", typeof(NativeViewfinder));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal NativeViewfinder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
