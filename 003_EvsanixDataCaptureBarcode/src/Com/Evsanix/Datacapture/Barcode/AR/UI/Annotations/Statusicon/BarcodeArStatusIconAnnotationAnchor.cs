/*
 * Wraps values of a Java enum so they can pass between Java and managed code. No constants are
 * bound, so values only come from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.AR.UI.Annotations.Statusicon
{
    [Register("com/evsanix/datacapture/barcode/ar/ui/annotations/statusicon/BarcodeArStatusIconAnnotationAnchor", DoNotGenerateAcw = true)]
    internal sealed class BarcodeArStatusIconAnnotationAnchor : Java.Lang.Enum
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/annotations/statusicon/BarcodeArStatusIconAnnotationAnchor", typeof(BarcodeArStatusIconAnnotationAnchor));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime calls this when it hands a Java enum value to managed code, adopting or
        /// copying the reference as transfer says.
        /// </summary>
        internal BarcodeArStatusIconAnnotationAnchor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
