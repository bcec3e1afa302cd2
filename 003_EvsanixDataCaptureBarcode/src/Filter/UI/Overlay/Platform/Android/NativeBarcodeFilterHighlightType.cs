/*
 * Managed peer for the Java NativeBarcodeFilterHighlightType enum. It declares no constants, so
 * its instances come only from wrapping handles that Java returns, as the OverlayType getter of
 * the overlay settings binding does.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android
{
    /// <summary>
    /// Binding of the Java NativeBarcodeFilterHighlightType enum.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType", DoNotGenerateAcw = true)]
    internal sealed class NativeBarcodeFilterHighlightType : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType", typeof(NativeBarcodeFilterHighlightType));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Only wraps an existing Java reference; the transfer mode says whether this peer takes
        /// over that reference.
        /// </summary>
        internal NativeBarcodeFilterHighlightType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
