/*
 * Exposes the Java pick-state enum to managed code through its PICKED, TO_PICK, IGNORE and UNKNOWN
 * constants. Each property fetches its Java static field again on every access through Constant,
 * which turns the Java field name into a JNI field id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodePickState enum. Each constant is read from its Java static field.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickState", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickStateProxy : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/capture/BarcodePickState", typeof(BarcodePickStateProxy));

        [Register("PICKED")]
        public static BarcodePickStateProxy Picked => Constant("PICKED");

        /// <summary>
        /// The C# name drops the underscore, but Constant must receive the exact Java field name
        /// TO_PICK, or the lookup fails.
        /// </summary>
        [Register("TO_PICK")]
        public static BarcodePickStateProxy ToPick => Constant("TO_PICK");

        [Register("IGNORE")]
        public static BarcodePickStateProxy Ignore => Constant("IGNORE");

        [Register("UNKNOWN")]
        public static BarcodePickStateProxy Unknown => Constant("UNKNOWN");

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal BarcodePickStateProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// For example, "IGNORE" becomes the field id
        /// "IGNORE.Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;", and the
        /// wrapper takes over the returned local reference.
        /// </summary>
        private static BarcodePickStateProxy Constant(string name)
            => GetObject<BarcodePickStateProxy>(_members.StaticFields.GetObjectValue(name + ".Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;").Handle, JniHandleOwnership.TransferLocalRef);
    }
}
