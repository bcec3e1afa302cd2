/*
 * Wraps the Java base class of a status provider. No methods are bound, so managed code can only
 * hold instances and pass them along.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Count.Internal.Module.Capture
{
    /// <summary>
    /// Binding of the Java status provider that the count view's own status provider extends.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/internal/module/capture/NativeBarcodeCountStatusProvider", DoNotGenerateAcw = true)]
    internal abstract class NativeBarcodeCountStatusProvider : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/internal/module/capture/NativeBarcodeCountStatusProvider", typeof(NativeBarcodeCountStatusProvider));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The constructor is protected, so only subclasses can create a wrapper, and always around
        /// a Java object that already exists. The abstract class is never instantiated on its own.
        /// </summary>
        protected NativeBarcodeCountStatusProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
