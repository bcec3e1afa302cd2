/*
 * Wraps one Java status item that pairs a tracked barcode with its count status, so managed code
 * can build such items and read them back. CreateProxy turns the managed barcode and status into
 * native peers, calls the static Java factory and wraps the returned local reference. Reads go the
 * other way: BarcodeProxy and StatusProxy call the Java getters each time, and Barcode and Status
 * build managed values from those results. Every lookup goes through the _members table bound to
 * the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using StatusProxy = Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    /// <summary>
    /// Binding of the Java status of one tracked barcode, as a status result lists it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCountStatusItemProxy : Java.Lang.Object, IBarcodeCountStatusItem
    {
        /// <summary>
        /// Each JNI id below is the method name, a dot and the signature, resolved against this
        /// class name; a mismatch with the Java declaration compiles fine and only fails at run
        /// time, on first use.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem", typeof(BarcodeCountStatusItemProxy));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime calls this when it wraps an existing Java object; transfer says whether this
        /// peer takes over the reference passed in.
        /// </summary>
        internal BarcodeCountStatusItemProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public BarcodeCountStatusItem Owner { get; set; }

        /// <summary>
        /// Each read calls the Java getter again and wraps the result in a new TrackedBarcode, so
        /// two reads give two distinct managed objects.
        /// </summary>
        public TrackedBarcode Barcode => new TrackedBarcode(BarcodeProxy);

        public BarcodeCountStatus Status => StatusProxy.FromNative();

        /// <summary>
        /// barcode must not be null, and its Implementation is cast to TrackedBarcodeProxy, so any
        /// other implementation type throws here before the native call.
        /// </summary>
        public static BarcodeCountStatusItemProxy CreateProxy(TrackedBarcode barcode, BarcodeCountStatus status) =>
            CreateProxy((TrackedBarcodeProxy)barcode.Implementation, status.ToNative());

        [Register("create", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem;", "")]
        public static unsafe BarcodeCountStatusItemProxy CreateProxy(TrackedBarcodeProxy barcode, StatusProxy status)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(barcode == null ? IntPtr.Zero : barcode.Handle);
                __args[1] = new JniArgumentValue(status == null ? IntPtr.Zero : status.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem;", __args);
                // A zero handle gives null; otherwise GetObject reuses a peer already tied to the
                // Java object or builds one, taking ownership of the local reference.
                return GetObject<BarcodeCountStatusItemProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(barcode);
                GC.KeepAlive(status);
            }
        }

        public unsafe TrackedBarcodeProxy BarcodeProxy
        {
            [Register("getBarcode", "()Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;", "")]
            get => GetObject<TrackedBarcodeProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getBarcode.()Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe StatusProxy StatusProxy
        {
            [Register("getStatus", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", "")]
            get => GetObject<StatusProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getStatus.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
