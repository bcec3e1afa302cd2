/*
 * Binds the Java BarcodeCheckInfoAnnotationHeader class as the platform side of a managed header,
 * which Owner holds. The public constructor makes the Java object itself only when no handle has
 * been set yet.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationHeader", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCheckInfoAnnotationHeaderProxy : Java.Lang.Object, IBarcodeCheckInfoAnnotationHeader
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationHeader", typeof(BarcodeCheckInfoAnnotationHeaderProxy));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public BarcodeCheckInfoAnnotationHeader Owner { get; set; }

        internal BarcodeCheckInfoAnnotationHeaderProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeCheckInfoAnnotationHeaderProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means Java built this peer first, so no new Java instance is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Begins the ()V constructor for the actual runtime type, adopts the local reference
            // as this peer's handle, and then finishes the Java construction.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
