/*
 * Lets Java enum values of this type cross into managed code as opaque wrappers. No constants or
 * methods are bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Check.UI.Annotations.Statusicon
{
    [Register("com/evsanix/datacapture/barcode/check/ui/annotations/statusicon/BarcodeCheckStatusIconAnnotationAnchor", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCheckStatusIconAnnotationAnchor : Java.Lang.Enum
    {
        /// <summary>
        /// The peer members tie this wrapper to the Java class path given in Register, and the
        /// runtime resolves the Java type through them.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/statusicon/BarcodeCheckStatusIconAnnotationAnchor", typeof(BarcodeCheckStatusIconAnnotationAnchor));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal BarcodeCheckStatusIconAnnotationAnchor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
