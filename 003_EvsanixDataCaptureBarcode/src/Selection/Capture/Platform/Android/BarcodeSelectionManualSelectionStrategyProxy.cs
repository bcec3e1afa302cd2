/*
 * Binds the managed manual selection strategy to its existing Java class over JNI. Construction
 * either wraps a handle the runtime supplies or creates the Java object itself. The two methods
 * fetch the native strategy object and the JSON form from Java, and Owner points back to the
 * managed strategy this proxy implements.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Evsanix.DataCapture.Barcode.Selection.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using System;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw: the Java class already exists, so no callable wrapper is generated for it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionManualSelectionStrategy", DoNotGenerateAcw = true)]
    internal sealed class BarcodeSelectionManualSelectionStrategyProxy : Java.Lang.Object, IBarcodeSelectionManualSelectionStrategy, IOwner<BarcodeSelectionManualSelectionStrategy>, IBarcodeSelectionStrategyProxy
    {
        public BarcodeSelectionManualSelectionStrategy Owner { get; set; } = null!;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Runtime path for wrapping an existing Java object; transfer decides whether its
        /// reference is taken over.
        /// </summary>
        internal BarcodeSelectionManualSelectionStrategyProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeSelectionManualSelectionStrategyProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when Java constructed the instance first, and returning
            // early avoids creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Allocate, take over the local reference, then complete construction; the creation
            // API requires this order.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("_selectionStrategyImpl", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy;", "")]
        public unsafe NativeSelectionStrategy _selectionStrategyImpl()
        {
            const string __id = "_selectionStrategyImpl.()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy;";

            // Dispatches virtually on the Java side and wraps the returned reference, taking
            // ownership of it.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<NativeSelectionStrategy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            const string __id = "toJson.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // The returned Java string is copied and its local reference freed.
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionManualSelectionStrategy", typeof(BarcodeSelectionManualSelectionStrategyProxy));
    }
}
