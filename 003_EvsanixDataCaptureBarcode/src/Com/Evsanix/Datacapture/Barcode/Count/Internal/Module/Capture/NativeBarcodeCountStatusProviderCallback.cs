/*
 * Wraps the Java callback object so managed code can hold it and pass it along. No methods are
 * bound here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Count.Internal.Module.Capture
{
    /// <summary>
    /// Binding of the Java callback a status provider answers a status request through.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/internal/module/capture/NativeBarcodeCountStatusProviderCallback", DoNotGenerateAcw = true)]
    internal class NativeBarcodeCountStatusProviderCallback : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/internal/module/capture/NativeBarcodeCountStatusProviderCallback", typeof(NativeBarcodeCountStatusProviderCallback));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The only constructor takes a handle, so a wrapper exists only for a callback Java has
        /// created. Because the class is internal and unsealed, it can still be subclassed within
        /// this assembly.
        /// </summary>
        internal NativeBarcodeCountStatusProviderCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
