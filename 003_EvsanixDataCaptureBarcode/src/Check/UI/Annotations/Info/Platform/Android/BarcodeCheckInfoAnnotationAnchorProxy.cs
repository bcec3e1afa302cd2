/*
 * Binds the Java BarcodeCheckInfoAnnotationAnchor enum for use from managed code. Its four static
 * properties each read the matching Java enum constant through JNI on every access and wrap it as
 * this type. All lookups and overrides go through one shared set of peer members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCheckInfoAnnotationAnchorProxy : Java.Lang.Enum
    {
        /// <summary>
        /// Peer members for the Java class, keyed by its JNI name. The constant reads below and
        /// both threshold overrides use this single static instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor", typeof(BarcodeCheckInfoAnnotationAnchorProxy));

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType let Java.Lang.Object tell calls on this exact type
        /// apart from calls on a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a JNI reference Java already holds; transfer states who owns that reference
        /// afterwards.
        /// </summary>
        internal BarcodeCheckInfoAnnotationAnchorProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The string is the static field name followed by its JNI type descriptor.
        /// TransferLocalRef makes the wrapper take over the local reference that the read returns.
        /// </summary>
        [Register("TOP")]
        public static BarcodeCheckInfoAnnotationAnchorProxy Top => GetObject<BarcodeCheckInfoAnnotationAnchorProxy>(_members.StaticFields.GetObjectValue("TOP.Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("BOTTOM")]
        public static BarcodeCheckInfoAnnotationAnchorProxy Bottom => GetObject<BarcodeCheckInfoAnnotationAnchorProxy>(_members.StaticFields.GetObjectValue("BOTTOM.Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("LEFT")]
        public static BarcodeCheckInfoAnnotationAnchorProxy Left => GetObject<BarcodeCheckInfoAnnotationAnchorProxy>(_members.StaticFields.GetObjectValue("LEFT.Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("RIGHT")]
        public static BarcodeCheckInfoAnnotationAnchorProxy Right => GetObject<BarcodeCheckInfoAnnotationAnchorProxy>(_members.StaticFields.GetObjectValue("RIGHT.Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
    }
}
