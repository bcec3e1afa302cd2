/*
 * Exposes the Java pick-action enum to managed code through its NONE, PICK and UNPICK constants.
 * Each property reads the Java static field of the same name through Constant on every access, so
 * no managed instance is cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodePickAction enum. Each constant is read from its Java static field.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickAction", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickActionProxy : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/capture/BarcodePickAction", typeof(BarcodePickActionProxy));

        [Register("NONE")]
        public static BarcodePickActionProxy None => Constant("NONE");

        [Register("PICK")]
        public static BarcodePickActionProxy Pick => Constant("PICK");

        [Register("UNPICK")]
        public static BarcodePickActionProxy Unpick => Constant("UNPICK");

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used to wrap a Java reference, such as one read from a static field.
        /// </summary>
        internal BarcodePickActionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds the field id from the name and the type descriptor, e.g.
        /// "PICK.Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickAction;", and hands the
        /// returned local reference to the wrapper.
        /// </summary>
        private static BarcodePickActionProxy Constant(string name)
            => GetObject<BarcodePickActionProxy>(_members.StaticFields.GetObjectValue(name + ".Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickAction;").Handle, JniHandleOwnership.TransferLocalRef);
    }
}
