/*
 * Wraps a Java cluster editor as an opaque object. None of its methods are bound, so managed code
 * can only pass it along.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    /// <summary>
    /// Binding of the Java editor that a <see cref="BarcodeCount"/> hands out to edit its clusters.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/capture/BarcodeClusterEditor", DoNotGenerateAcw = true)]
    internal sealed class BarcodeClusterEditor : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/BarcodeClusterEditor", typeof(BarcodeClusterEditor));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The constructor is internal and handle-based, so only the runtime or this assembly can
        /// create a wrapper, and only for an editor Java has already made.
        /// </summary>
        internal BarcodeClusterEditor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
