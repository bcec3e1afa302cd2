using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// The Java BarcodePickStatusIconSettings as a highlight style hands it out, and the owner of
    /// its platform proxy. No Java callable wrapper is generated for it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings", DoNotGenerateAcw = true)]
    public sealed class BarcodePickStatusIconSettings : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings", typeof(BarcodePickStatusIconSettings));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal BarcodePickStatusIconSettings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
