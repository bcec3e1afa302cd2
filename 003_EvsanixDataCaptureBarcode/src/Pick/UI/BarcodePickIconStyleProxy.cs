/*
 * Exposes the Java pick icon-style enum to managed code, with its PRESET_1 and PRESET_2 constants
 * surfaced as Preset1 and Preset2. Every property access reads the Java static field by its exact
 * Java name through Constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// Binding of the Java BarcodePickIconStyle enum. Each constant is read from its Java static field.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickIconStyleProxy : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle", typeof(BarcodePickIconStyleProxy));

        [Register("PRESET_1")]
        public static BarcodePickIconStyleProxy Preset1 => Constant("PRESET_1");

        [Register("PRESET_2")]
        public static BarcodePickIconStyleProxy Preset2 => Constant("PRESET_2");

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a reference that Java hands over; TransferLocalRef from Constant makes this peer
        /// its owner.
        /// </summary>
        internal BarcodePickIconStyleProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// For example, "PRESET_2" becomes
        /// "PRESET_2.Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;", and a name
        /// with no such static field fails the lookup.
        /// </summary>
        private static BarcodePickIconStyleProxy Constant(string name)
            => GetObject<BarcodePickIconStyleProxy>(_members.StaticFields.GetObjectValue(name + ".Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;").Handle, JniHandleOwnership.TransferLocalRef);
    }
}
