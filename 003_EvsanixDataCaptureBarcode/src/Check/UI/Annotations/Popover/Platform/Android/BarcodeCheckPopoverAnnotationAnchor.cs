/*
 * Wraps values of a Java enum so they can pass between Java and managed code. No constants are
 * bound here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationAnchor", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCheckPopoverAnnotationAnchor : Java.Lang.Enum
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationAnchor", typeof(BarcodeCheckPopoverAnnotationAnchor));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Only the runtime calls this, when it hands a Java enum value to managed code, so no
        /// value can be created from the managed side.
        /// </summary>
        internal BarcodeCheckPopoverAnnotationAnchor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
