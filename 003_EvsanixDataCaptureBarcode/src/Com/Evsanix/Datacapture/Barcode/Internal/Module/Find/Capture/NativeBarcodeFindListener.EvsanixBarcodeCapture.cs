/*
 * Lets managed code receive events from the Java find capture by subclassing this abstract
 * listener and overriding its six callbacks. Constructing a subclass creates a matching Java
 * object, which can then be passed to NativeBarcodeFind.AddListenerAsync. When Java calls a
 * listener method, the Register connector supplies a cached delegate wrapping the matching n_
 * function. That function finds the managed peer for the Java this, wraps the argument (a HashSet
 * or the NativeBarcodeFind that raised the event) without taking ownership, and calls the
 * override. When, and on which thread, callbacks arrive is decided by the Java caller.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture
{
    /// <summary>
    /// No Java wrapper is created for this abstract type itself; only a managed subclass gets a
    /// Java counterpart whose methods call into it.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindListener", DoNotGenerateAcw = true)]
    internal abstract class NativeBarcodeFindListener : global::Java.Lang.Object
    {
        /// <summary>
        /// Member table keyed to the Java listener class; the constructor below uses it to create
        /// the Java instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindListener", typeof(NativeBarcodeFindListener));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Hides the inherited class_ref to expose the listener's Java class handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // The threshold class and type name this class; Java.Lang.Object uses them to detect
            // that an instance is a managed subclass.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java listener object without creating a new one; transfer states who
        /// owns the reference.
        /// </summary>
        protected NativeBarcodeFindListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindListener']/constructor[@name='NativeBarcodeFindListener' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NativeBarcodeFindListener() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the runtime is building this peer for a Java object that already
            // exists.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The actual runtime type is passed so a subclass gets an instance of its own Java
            // wrapper class, whose listener methods forward into the overrides below. An instance
            // of the base Java class would not reach those overrides.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction by running the Java constructor on the object already bound
            // to this peer.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate? cb_onItemListUpdatedInternal_OnItemListUpdatedInternal_Ljava_util_HashSet__V;
        /// <summary>
        /// Builds the delegate once and caches it, so all registrations share one delegate that the
        /// static field keeps reachable while Java can call it.
        /// </summary>
        static Delegate GetOnItemListUpdatedInternal_Ljava_util_HashSet_Handler()
        {
            if (cb_onItemListUpdatedInternal_OnItemListUpdatedInternal_Ljava_util_HashSet__V == null)
                cb_onItemListUpdatedInternal_OnItemListUpdatedInternal_Ljava_util_HashSet__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnItemListUpdatedInternal_Ljava_util_HashSet_);
            return cb_onItemListUpdatedInternal_OnItemListUpdatedInternal_Ljava_util_HashSet__V;
        }

        /// <summary>
        /// Both lookups use DoNotTransfer because the references belong to the JNI call from Java,
        /// and the managed wrappers must not delete them.
        /// </summary>
        static void n_OnItemListUpdatedInternal_Ljava_util_HashSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The set is wrapped, not copied, so reading p0 reads the Java set itself.
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Forwards to the subclass's OnItemListUpdatedInternal; an exception thrown there
            // passes through the wrapper built by JNINativeWrapper.CreateDelegate in the handler
            // above.
            __this.OnItemListUpdatedInternal(p0);
        }

        static Delegate? cb_onObservationStarted_OnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind__V;
        /// <summary>
        /// Same cached-delegate pattern, here for onObservationStarted.
        /// </summary>
        static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind_Handler()
        {
            if (cb_onObservationStarted_OnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind__V == null)
                cb_onObservationStarted_OnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind_);
            return cb_onObservationStarted_OnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind__V;
        }

        static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // If no managed peer exists yet for this Java object, the runtime may wrap it with
            // NativeBarcodeFindInvoker. The override can then call the Java methods of the capture
            // object that raised the event, such as reading Session.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnObservationStarted(p0);
        }

        static Delegate? cb_onObservationStopped_OnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind__V;
        static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind_Handler()
        {
            if (cb_onObservationStopped_OnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind__V == null)
                cb_onObservationStopped_OnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind_);
            return cb_onObservationStopped_OnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind__V;
        }

        /// <summary>
        /// Mirrors the observation-started path but calls OnObservationStopped; both callbacks
        /// receive the NativeBarcodeFind object from Java.
        /// </summary>
        static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnObservationStopped(p0);
        }

        static Delegate? cb_onSearchPaused_OnSearchPaused_Ljava_util_HashSet__V;
        /// <summary>
        /// Cached delegate for onSearchPaused, built on first request.
        /// </summary>
        static Delegate GetOnSearchPaused_Ljava_util_HashSet_Handler()
        {
            if (cb_onSearchPaused_OnSearchPaused_Ljava_util_HashSet__V == null)
                cb_onSearchPaused_OnSearchPaused_Ljava_util_HashSet__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnSearchPaused_Ljava_util_HashSet_);
            return cb_onSearchPaused_OnSearchPaused_Ljava_util_HashSet__V;
        }

        /// <summary>
        /// Wraps the Java HashSet argument without taking ownership and forwards it to
        /// OnSearchPaused.
        /// </summary>
        static void n_OnSearchPaused_Ljava_util_HashSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSearchPaused(p0);
        }

        static Delegate? cb_onSearchStarted_OnSearchStarted_V;
        /// <summary>
        /// Connector for onSearchStarted; its delegate type takes only the environment and this
        /// pointers, because the Java method has no parameters.
        /// </summary>
        static Delegate GetOnSearchStartedHandler()
        {
            if (cb_onSearchStarted_OnSearchStarted_V == null)
                cb_onSearchStarted_OnSearchStarted_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_OnSearchStarted);
            return cb_onSearchStarted_OnSearchStarted_V;
        }

        /// <summary>
        /// Looks up the managed peer for the Java this and calls OnSearchStarted with no argument.
        /// </summary>
        static void n_OnSearchStarted(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSearchStarted();
        }

        static Delegate? cb_onSearchStopped_OnSearchStopped_Ljava_util_HashSet__V;
        /// <summary>
        /// Cached delegate for onSearchStopped, the last of the six connectors.
        /// </summary>
        static Delegate GetOnSearchStopped_Ljava_util_HashSet_Handler()
        {
            if (cb_onSearchStopped_OnSearchStopped_Ljava_util_HashSet__V == null)
                cb_onSearchStopped_OnSearchStopped_Ljava_util_HashSet__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnSearchStopped_Ljava_util_HashSet_);
            return cb_onSearchStopped_OnSearchStopped_Ljava_util_HashSet__V;
        }

        /// <summary>
        /// Same HashSet wrapping as onSearchPaused; OnSearchStopped receives a wrapper over the
        /// Java set, not a copy.
        /// </summary>
        static void n_OnSearchStopped_Ljava_util_HashSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSearchStopped(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindListener']/method[@name='onItemListUpdatedInternal' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
        [global::Android.Runtime.Register("onItemListUpdatedInternal", "(Ljava/util/HashSet;)V", "GetOnItemListUpdatedInternal_Ljava_util_HashSet_Handler")]
        public abstract void OnItemListUpdatedInternal(global::Java.Util.HashSet p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.find.capture.NativeBarcodeFind']]"
        [global::Android.Runtime.Register("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFind;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind_Handler")]
        public abstract void OnObservationStarted(global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.find.capture.NativeBarcodeFind']]"
        [global::Android.Runtime.Register("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFind;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFind_Handler")]
        public abstract void OnObservationStopped(global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindListener']/method[@name='onSearchPaused' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
        [global::Android.Runtime.Register("onSearchPaused", "(Ljava/util/HashSet;)V", "GetOnSearchPaused_Ljava_util_HashSet_Handler")]
        public abstract void OnSearchPaused(global::Java.Util.HashSet p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindListener']/method[@name='onSearchStarted' and count(parameter)=0]"
        [global::Android.Runtime.Register("onSearchStarted", "()V", "GetOnSearchStartedHandler")]
        public abstract void OnSearchStarted();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindListener']/method[@name='onSearchStopped' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
        [global::Android.Runtime.Register("onSearchStopped", "(Ljava/util/HashSet;)V", "GetOnSearchStopped_Ljava_util_HashSet_Handler")]
        public abstract void OnSearchStopped(global::Java.Util.HashSet p0);
    }
}
