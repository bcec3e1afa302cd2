/*
 * Lets a Java row-holder object cross into managed code as an opaque wrapper. The class adds
 * nothing beyond what the interop runtime needs to track the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android
{
    /// <summary>
    /// Binding of the Java class that holds one row of an info annotation's body.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckBodyElementRowDataHolder", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCheckBodyElementRowDataHolder : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckBodyElementRowDataHolder", typeof(BarcodeCheckBodyElementRowDataHolder));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime calls this when it wraps a Java row it already holds. Transfer says whether
        /// the wrapper takes over the given reference or copies it.
        /// </summary>
        internal BarcodeCheckBodyElementRowDataHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
