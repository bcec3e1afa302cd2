/*
 * Wraps a Java highlight-settings object that already exists in Java and reads its highlight type
 * through JNI. A managed peer is only ever built around an existing handle, through the internal
 * constructor. The single getter calls the Java method by its name-and-signature id and wraps the
 * returned reference as a BarcodeFilterHighlightTypeProxy.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeFilterHighlightSettings type, which tells its highlight type.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFilterHighlightSettingsProxy : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings", typeof(BarcodeFilterHighlightSettingsProxy));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal BarcodeFilterHighlightSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe BarcodeFilterHighlightTypeProxy HighlightTypeProxy
        {
            [Register("getHighlightType", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;", "")]
            get
            {
                const string __id = "getHighlightType.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;";
                // InvokeAbstractObjectMethod dispatches virtually, so the Java class that actually
                // backs this handle answers the call.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // owns and releases it.
                return GetObject<BarcodeFilterHighlightTypeProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
