/*
 * Binds the managed automatic selection strategy to its existing Java class over JNI, using the
 * same construction pattern and shared member table as the other proxies in this namespace. Its
 * two methods call the Java object and return its native strategy object and its JSON text. Owner
 * links back to the managed strategy.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Evsanix.DataCapture.Barcode.Selection.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using System;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAutoSelectionStrategy", DoNotGenerateAcw = true)]
    internal sealed class BarcodeSelectionAutoSelectionStrategyProxy : Java.Lang.Object, IBarcodeSelectionAutoSelectionStrategy, IOwner<BarcodeSelectionAutoSelectionStrategy>, IBarcodeSelectionStrategyProxy
    {
        /// <summary>
        /// Null until assigned; the null! default only silences nullable warnings.
        /// </summary>
        public BarcodeSelectionAutoSelectionStrategy Owner { get; set; } = null!;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal BarcodeSelectionAutoSelectionStrategyProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeSelectionAutoSelectionStrategyProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java creation when the Java side already built this instance and attached its
            // handle.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object, takes over its local reference and then completes
            // construction, in that required order.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("_selectionStrategyImpl", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy;", "")]
        public unsafe NativeSelectionStrategy _selectionStrategyImpl()
        {
            const string __id = "_selectionStrategyImpl.()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy;";

            // Virtual call on the Java object; the returned local reference is handed to the new
            // managed wrapper.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<NativeSelectionStrategy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            const string __id = "toJson.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // Copies the Java string and releases its local reference.
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Looked up once for the type; every JNI call and the class_ref and threshold properties
        /// use it.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAutoSelectionStrategy", typeof(BarcodeSelectionAutoSelectionStrategyProxy));
    }
}
