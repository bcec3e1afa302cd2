/*
 * Binds the Java BarcodeCountCaptureList class so managed code can create it over JNI. The managed
 * CreateProxy overload wraps the listener in a redirector and converts each TargetBarcode to its
 * TargetBarcodeProxy. It then calls the JNI overload, which invokes the static Java create method
 * and wraps the returned handle. The static _members table resolves the Java class and method IDs
 * used by every call here and backs the JniPeerMembers, ThresholdClass and ThresholdType
 * overrides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Internals;
using Evsanix.DataCapture.Common.Internals;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Object = Java.Lang.Object;
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCountCaptureListProxy : Object,
                                            IBarcodeCountCaptureList, IOwner<BarcodeCountCaptureList>
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList", typeof(BarcodeCountCaptureListProxy));

        /// <summary>
        /// Back-link to the managed wrapper, set by BarcodeCountCaptureList after it resolves this
        /// proxy.
        /// </summary>
        public BarcodeCountCaptureList Owner { get; set; }
        
        [Register("_session", "()Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession;", "")]
        public unsafe BarcodeCountCaptureListSessionProxy _session()
        {
            // A nonvirtual call runs the BarcodeCountCaptureList class's own implementation, not
            // an override in a Java subclass.
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("_session.()Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession;", this, null);
            return GetObject<BarcodeCountCaptureListSessionProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        
        public static BarcodeCountCaptureListProxy CreateProxy(IBarcodeCountCaptureListListener listener, IList<TargetBarcode> targetBarcodes)
        {
            // The redirector implements the proxy listener interface, so this call binds to the
            // JNI overload. Each cast throws InvalidCastException if a TargetBarcode's
            // implementation is not a TargetBarcodeProxy.
            var ret = CreateProxy(new BarcodeCountCaptureListListenerRedirector(listener), targetBarcodes.Select(tb => (TargetBarcodeProxy)tb.Implementation).ToList());
            return ret;
        }

        [Register("create", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener;Ljava/util/List;)Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;", "")]
        public static unsafe BarcodeCountCaptureListProxy CreateProxy(IBarcodeCountCaptureListListenerProxy listener, IList<TargetBarcodeProxy> targetBarcodes)
        {
            // Builds a java.util.List as a local reference; the finally block deletes it whether
            // or not the create call throws.
            IntPtr targetBarcodesHandle = JavaList<TargetBarcodeProxy>.ToLocalJniHandle(targetBarcodes);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // Arguments go in the order of the JNI signature, and a null listener is passed as
                // a zero handle.
                args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Object)listener).Handle);
                args[1] = new JniArgumentValue(targetBarcodesHandle);
                var result = _members.StaticMethods.InvokeObjectMethod("create.(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener;Ljava/util/List;)Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;", args);
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // owns it.
                return GetObject<BarcodeCountCaptureListProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(targetBarcodesHandle);
                // Keeps the managed listener and list reachable until the native call has
                // finished, so their Java peers are not collected mid-call.
                GC.KeepAlive(listener);
                GC.KeepAlive(targetBarcodes);
            }
        }

        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java handle; transfer says whether the wrapper
        /// takes ownership of the reference.
        /// </summary>
        internal BarcodeCountCaptureListProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
