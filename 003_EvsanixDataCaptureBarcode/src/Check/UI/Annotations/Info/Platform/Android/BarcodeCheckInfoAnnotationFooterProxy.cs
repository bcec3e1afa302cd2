/*
 * Binds the Java BarcodeCheckInfoAnnotationFooter class as the platform side of a managed footer,
 * kept in Owner. A Java object is created through its no-argument constructor unless this peer
 * already has a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationFooter", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCheckInfoAnnotationFooterProxy : Java.Lang.Object, IBarcodeCheckInfoAnnotationFooter
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationFooter", typeof(BarcodeCheckInfoAnnotationFooterProxy));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public BarcodeCheckInfoAnnotationFooter Owner { get; set; }

        internal BarcodeCheckInfoAnnotationFooterProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeCheckInfoAnnotationFooterProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when Java created the peer first; returning keeps a
            // second Java object from being made.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object for the runtime type, takes ownership of its reference as
            // this peer's handle, and then runs the constructor.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
