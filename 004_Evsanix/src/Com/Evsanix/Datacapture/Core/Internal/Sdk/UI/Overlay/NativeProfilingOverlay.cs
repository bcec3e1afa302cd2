/*
 * Abstract binding of the Java NativeProfilingOverlay class, whose single member converts it to a
 * NativeDataCaptureOverlay. The protected handle constructor means only a subclass can wrap a Java
 * reference. That subclass must supply AsDataCaptureOverlay, since this class gives no body for
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
    [Register("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay", DoNotGenerateAcw = true)]
    public abstract class NativeProfilingOverlay : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay", typeof(NativeProfilingOverlay));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected NativeProfilingOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract NativeDataCaptureOverlay AsDataCaptureOverlay();
    }
}
