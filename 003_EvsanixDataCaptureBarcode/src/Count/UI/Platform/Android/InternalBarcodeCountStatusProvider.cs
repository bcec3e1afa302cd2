/*
 * Binds a Java status-provider class that extends NativeBarcodeCountStatusProvider and is built
 * from a BarcodeCountViewProxy. onStatusRequested runs in both directions. Java calls it through
 * the connector getter, which hands back a cached delegate to the n_ marshaller. That marshaller
 * wraps the tracked-barcode list and the callback, then calls the virtual OnStatusRequested. A
 * managed override can handle the request itself. The base managed method converts the list to a
 * Java ArrayList reference and calls the Java implementation, releasing that reference afterwards.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    using NativeTrackedBarcode = Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode;

    /// <summary>
    /// Maps to the existing Java class; DoNotGenerateAcw means no Java wrapper is produced for this
    /// binding type itself.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/status/InternalBarcodeCountStatusProvider", DoNotGenerateAcw = true)]
    internal class InternalBarcodeCountStatusProvider : global::Com.Evsanix.Datacapture.Barcode.Count.Internal.Module.Capture.NativeBarcodeCountStatusProvider
    {
        internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers { get { return _members; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Protected wrapping constructor for an existing Java reference, usable by subclasses.
        /// </summary>
        protected InternalBarcodeCountStatusProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Cache for the marshalling delegate; it stays null until the connector getter first runs.
        /// </summary>
        static Delegate? cb_onStatusRequested_OnStatusRequested_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_count_internal_module_capture_NativeBarcodeCountStatusProviderCallback__V;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view.status']/class[@name='InternalBarcodeCountStatusProvider']/constructor[@name='InternalBarcodeCountStatusProvider' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView']]"
        [global::Android.Runtime.Register(".ctor", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
        public unsafe InternalBarcodeCountStatusProvider(global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy owner) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java instance is already bound to this wrapper, so no
            // second Java object is created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;
            try
            {
                // One argument, the owner view; a null owner is passed as a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object)owner).Handle);
                // Passing this.GetType() lets a managed subclass be created as its own Java peer
                // type instead of this base class.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", this.GetType(), __args);
                // The wrapper is bound to the new Java handle before FinishCreateInstance runs the
                // Java constructor.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", this, __args);
            }
            finally
            {
                // Keeps the owner wrapper alive until the Java constructor has finished with its
                // handle.
                global::System.GC.KeepAlive(owner);
            }
        }

        /// <summary>
        /// Connector named in the Register attribute on OnStatusRequested. It creates the delegate
        /// on its first call and returns the same one after that.
        /// </summary>
        static Delegate GetOnStatusRequested_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_count_internal_module_capture_NativeBarcodeCountStatusProviderCallback_Handler()
        {
            if (cb_onStatusRequested_OnStatusRequested_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_count_internal_module_capture_NativeBarcodeCountStatusProviderCallback__V is null)
                cb_onStatusRequested_OnStatusRequested_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_count_internal_module_capture_NativeBarcodeCountStatusProviderCallback__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnStatusRequested_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_count_internal_module_capture_NativeBarcodeCountStatusProviderCallback_);
            return cb_onStatusRequested_OnStatusRequested_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_count_internal_module_capture_NativeBarcodeCountStatusProviderCallback__V;
        }

        /// <summary>
        /// Entry point from Java. The three handles are resolved with DoNotTransfer because they
        /// remain owned by the Java caller.
        /// </summary>
        static void n_OnStatusRequested_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_count_internal_module_capture_NativeBarcodeCountStatusProviderCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_trackedBarcodes, IntPtr native__callback)
        {
            InternalBarcodeCountStatusProvider __this = global::Java.Lang.Object.GetObject<InternalBarcodeCountStatusProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Exposes the Java ArrayList as an IList of NativeTrackedBarcode for the managed
            // method.
            System.Collections.Generic.IList<NativeTrackedBarcode> barcodes = global::Android.Runtime.JavaList<NativeTrackedBarcode>.FromJniHandle(native_trackedBarcodes, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Evsanix.Datacapture.Barcode.Count.Internal.Module.Capture.NativeBarcodeCountStatusProviderCallback callback = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Count.Internal.Module.Capture.NativeBarcodeCountStatusProviderCallback>(native__callback, JniHandleOwnership.DoNotTransfer)!;
            // Virtual call, so a managed subclass's override receives the request.
            __this.OnStatusRequested(barcodes, callback);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view.status']/class[@name='InternalBarcodeCountStatusProvider']/method[@name='onStatusRequested' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;com.evsanix.datacapture.barcode.batch.internal.module.data.NativeTrackedBarcode&gt;'] and parameter[2][@type='com.evsanix.datacapture.barcode.count.internal.module.capture.NativeBarcodeCountStatusProviderCallback']]"
        [global::Android.Runtime.Register("onStatusRequested", "(Ljava/util/ArrayList;Lcom/evsanix/datacapture/barcode/count/internal/module/capture/NativeBarcodeCountStatusProviderCallback;)V", "GetOnStatusRequested_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_count_internal_module_capture_NativeBarcodeCountStatusProviderCallback_Handler")]
        public virtual unsafe void OnStatusRequested(global::System.Collections.Generic.IList<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>? trackedBarcodes, global::Com.Evsanix.Datacapture.Barcode.Count.Internal.Module.Capture.NativeBarcodeCountStatusProviderCallback? callback)
        {
            // Produces a local reference to a Java list for the barcodes; it is deleted in the
            // finally block.
            IntPtr native_trackedBarcodes = global::Android.Runtime.JavaList<NativeTrackedBarcode>.ToLocalJniHandle(trackedBarcodes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_trackedBarcodes);
                __args[1] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                // Virtual-method helper from the Java.Interop JniPeerMembers API; Java then runs
                // the onStatusRequested implementation.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onStatusRequested.(Ljava/util/ArrayList;Lcom/evsanix/datacapture/barcode/count/internal/module/capture/NativeBarcodeCountStatusProviderCallback;)V", this, __args);
            }
            finally
            {
                // Releases the list's local reference even if the call throws, since JNI local
                // references are limited.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_trackedBarcodes);
                global::System.GC.KeepAlive(trackedBarcodes);
                global::System.GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Lookup table for this Java class, used by the constructor and by OnStatusRequested.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/InternalBarcodeCountStatusProvider", typeof(InternalBarcodeCountStatusProvider));
    }
}
