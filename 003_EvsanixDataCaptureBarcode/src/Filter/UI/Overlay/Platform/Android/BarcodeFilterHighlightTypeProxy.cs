/*
 * Exposes the Java highlight-type enum to managed code. Its only constant, BRUSH, is fetched from
 * the Java class's static field on every access through the shared Constant helper, so no managed
 * instance is cached here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeFilterHighlightType enum. Each constant is read from its Java static field.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFilterHighlightTypeProxy : Java.Lang.Enum
    {
        /// <summary>
        /// Holds the JNI lookup data for the Java enum class, created once per type, and every
        /// member goes through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType", typeof(BarcodeFilterHighlightTypeProxy));

        [Register("BRUSH")]
        public static BarcodeFilterHighlightTypeProxy Brush => Constant("BRUSH");

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal BarcodeFilterHighlightTypeProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The field id is the name plus the enum's JNI type descriptor, e.g. BRUSH becomes
        /// "BRUSH.Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;".
        /// A name with no matching static field fails the lookup.
        /// </summary>
        private static BarcodeFilterHighlightTypeProxy Constant(string name)
            => GetObject<BarcodeFilterHighlightTypeProxy>(_members.StaticFields.GetObjectValue(name + ".Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;").Handle, JniHandleOwnership.TransferLocalRef);
    }
}
