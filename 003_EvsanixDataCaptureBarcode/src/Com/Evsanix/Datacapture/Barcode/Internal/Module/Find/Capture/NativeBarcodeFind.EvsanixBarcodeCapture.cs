/*
 * Wraps a Java object of the abstract NativeBarcodeFind class so managed code can drive it. Each
 * property and method turns its arguments into JNI values and calls the Java method of the same
 * name virtually, so the Java object's own implementation runs. All calls go through one static
 * member table, which looks up and caches JNI method IDs by their "name.signature" key. Listeners,
 * a transformer and a HashSet are handed over as Java handles, and the Session result is turned
 * into a managed peer. The class holds no state of its own beyond the wrapped handle, so every
 * property read goes back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture
{
    /// <summary>
    /// Invoker implementation of NativeBarcodeFind.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFind", DoNotGenerateAcw = true)]
    internal class NativeBarcodeFindInvoker : global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind
    {
        /// <summary>
        /// Binds this invoker to the Java class by its JNI name. Each "name.signature" string below
        /// must match the Java method exactly, or the lookup fails when that member is first
        /// called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFind", typeof(NativeBarcodeFindInvoker));

        /// <summary>
        /// Returns the shared static table, so the base Java.Lang.Object and the calls below
        /// resolve methods against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class this invoker's managed type as the threshold type it uses when
        /// choosing between virtual and non-virtual Java calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java reference. The transfer value must match
        /// who owns that handle, or the reference is kept or released wrongly.
        /// </summary>
        public NativeBarcodeFindInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override unsafe bool Enabled
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='isEnabled' and count(parameter)=0]"
            [global::Android.Runtime.Register("isEnabled", "()Z", "GetIsEnabledHandler")]
            get
            {
                const string __id = "isEnabled.()Z";
                // Virtual JNI call with no arguments, so the boolean comes straight from the Java
                // isEnabled and no managed cache is involved.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
            set
            {
                const string __id = "setEnabled.(Z)V";
                // One-slot argument buffer on the stack; it lives only for this call, so nothing
                // has to be freed afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // The setter passes value through as a JNI boolean and returns nothing, so any
                // effect happens inside the Java object.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
        }

        public override unsafe bool IsAttachedToContext
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='isAttachedToContext' and count(parameter)=0]"
            [global::Android.Runtime.Register("isAttachedToContext", "()Z", "GetIsAttachedToContextHandler")]
            get
            {
                const string __id = "isAttachedToContext.()Z";
                // Reads isAttachedToContext on every access; there is no setter, so this state
                // only changes on the Java side.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        public override unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession Session
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='getSession' and count(parameter)=0]"
            [global::Android.Runtime.Register("getSession", "()Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSession;", "GetGetSessionHandler")]
            get
            {
                const string __id = "getSession.()Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSession;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // TransferLocalRef makes the peer take over the local reference that Java
                // returned, so it is not left in the JNI frame. The null-forgiving operator
                // assumes getSession does not return null.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='addListenerAsync' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.find.capture.NativeBarcodeFindListener'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindListener;I)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_IHandler")]
        public override unsafe void AddListenerAsync(global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener p0, int p1)
        {
            const string __id = "addListenerAsync.(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindListener;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null listener is sent as a zero handle, which Java sees as null. Otherwise the
                // listener's existing Java handle is passed, so Java works on the same listener
                // object, not a copy.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object) (p0)) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
                // p1 is passed unchanged as a Java int.
                __args[1] = new JniArgumentValue(p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
                // Keeps p0 reachable until the call returns; otherwise the collector could
                // finalize the peer and release its handle while Java is still using it.
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='pauseAsync' and count(parameter)=0]"
        [global::Android.Runtime.Register("pauseAsync", "()V", "GetPauseAsyncHandler")]
        public override unsafe void PauseAsync()
        {
            const string __id = "pauseAsync.()V";
            // Parameterless void call; the null argument pointer tells the member table that there
            // are no JNI arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.find.capture.NativeBarcodeFindListener']]"
        [global::Android.Runtime.Register("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_Handler")]
        public override unsafe void RemoveListenerAsync(global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener p0)
        {
            const string __id = "removeListenerAsync.(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Uses the same zero-handle conversion and KeepAlive pattern as AddListenerAsync,
                // with a single argument.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object) (p0)) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='setBarcodeFindTransformerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.find.capture.NativeBarcodeFindTransformer']]"
        [global::Android.Runtime.Register("setBarcodeFindTransformerAsync", "(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindTransformer;)V", "GetSetBarcodeFindTransformerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindTransformer_Handler")]
        public override unsafe void SetBarcodeFindTransformerAsync(global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindTransformer p0)
        {
            const string __id = "setBarcodeFindTransformerAsync.(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindTransformer;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null transformer is sent as Java null; how that is handled is up to the Java
                // method.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object) (p0)) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='setItemListAsync' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
        [global::Android.Runtime.Register("setItemListAsync", "(Ljava/util/HashSet;)V", "GetSetItemListAsync_Ljava_util_HashSet_Handler")]
        public override unsafe void SetItemListAsync(global::Java.Util.HashSet p0)
        {
            const string __id = "setItemListAsync.(Ljava/util/HashSet;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The HashSet wrapper is passed by its Java handle, so Java receives the same set
                // object rather than a copy, and later changes made through either side affect
                // that one set.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object) (p0)) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='startAsync' and count(parameter)=0]"
        [global::Android.Runtime.Register("startAsync", "()V", "GetStartAsyncHandler")]
        public override unsafe void StartAsync()
        {
            const string __id = "startAsync.()V";
            // Follows the same parameterless pattern as PauseAsync and StopAsync; the three differ
            // only in the Java method id.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='stopAsync' and count(parameter)=0]"
        [global::Android.Runtime.Register("stopAsync", "()V", "GetStopAsyncHandler")]
        public override unsafe void StopAsync()
        {
            const string __id = "stopAsync.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }
    }
}
