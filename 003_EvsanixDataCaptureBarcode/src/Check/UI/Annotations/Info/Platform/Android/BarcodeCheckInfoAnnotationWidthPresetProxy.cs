/*
 * Binds the Java BarcodeCheckInfoAnnotationWidthPreset enum. Its SMALL, MEDIUM and LARGE constants
 * are exposed as static properties, and each read performs a JNI static field lookup and wraps the
 * result as this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCheckInfoAnnotationWidthPresetProxy : Java.Lang.Enum
    {
        /// <summary>
        /// Peer members for the Java enum class. The constant lookups and the threshold overrides
        /// all share this one static instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset", typeof(BarcodeCheckInfoAnnotationWidthPresetProxy));

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// These two overrides tell Java.Lang.Object which Java class and managed type this binding
        /// covers, so it can decide how calls are dispatched.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java enum reference; transfer says whether this wrapper now owns it.
        /// </summary>
        internal BarcodeCheckInfoAnnotationWidthPresetProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Reads the static field named before the dot, whose JNI type follows it, and takes over
        /// the returned local reference.
        /// </summary>
        [Register("SMALL")]
        public static BarcodeCheckInfoAnnotationWidthPresetProxy Small => GetObject<BarcodeCheckInfoAnnotationWidthPresetProxy>(_members.StaticFields.GetObjectValue("SMALL.Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("MEDIUM")]
        public static BarcodeCheckInfoAnnotationWidthPresetProxy Medium => GetObject<BarcodeCheckInfoAnnotationWidthPresetProxy>(_members.StaticFields.GetObjectValue("MEDIUM.Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("LARGE")]
        public static BarcodeCheckInfoAnnotationWidthPresetProxy Large => GetObject<BarcodeCheckInfoAnnotationWidthPresetProxy>(_members.StaticFields.GetObjectValue("LARGE.Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;").Handle, JniHandleOwnership.TransferLocalRef);
    }
}
