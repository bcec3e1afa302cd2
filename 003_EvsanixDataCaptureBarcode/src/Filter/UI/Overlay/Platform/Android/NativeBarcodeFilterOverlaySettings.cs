/*
 * Abstract binding for the Java overlay-settings class that holds a filter overlay's brush and
 * highlight type. Concrete subclasses supply the JNI calls behind the abstract members. The base
 * class only names the Java class and carries the JNI peer data that those calls resolve through.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android
{
    /// <summary>
    /// Binding of the Java NativeBarcodeFilterOverlaySettings class: the brush and highlight type of
    /// a filter overlay. Its invoker makes the calls into Java.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings", DoNotGenerateAcw = true)]
    internal abstract class NativeBarcodeFilterOverlaySettings : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings", typeof(NativeBarcodeFilterOverlaySettings));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Protected, so only subclasses wrap a Java reference with it.
        /// </summary>
        protected NativeBarcodeFilterOverlaySettings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract NativeBrush Brush { get; set; }

        /// <summary>
        /// Read-only here; the highlight type is changed through SetBarcodeFilterHighlightType, not
        /// through a setter.
        /// </summary>
        public abstract NativeBarcodeFilterHighlightType OverlayType { get; }

        public abstract void SetBarcodeFilterHighlightType(NativeBarcodeFilterHighlightType p0);
    }
}
