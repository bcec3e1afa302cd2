/*
 * Connects a Java listener object, which receives barcode AR observation and session events, with
 * managed code in both directions. Managed calls to OnObservationStarted, OnObservationStopped and
 * OnSessionUpdated put each argument's JNI handle into a stack buffer. They then invoke the
 * abstract Java method of the same name on the wrapped object through the shared peer-members
 * table. Calls coming from Java enter through the UnmanagedCallersOnly wrappers, which first wait
 * for bridge processing. Each wrapper then hands off to its n_ method, which turns the raw handles
 * into managed proxies and calls the interface method on the resolved target. The wrappers catch
 * exceptions from that path and report them to the Android runtime, so they do not unwind into
 * Java.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Ar.Capture;
using Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Core.Source;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android
{
    /// <summary>
    /// Binds this class to the Java listener type name. DoNotGenerateAcw means no Java-side
    /// callable wrapper is produced, because instances only wrap Java objects that already exist.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/ar/capture/BarcodeArListener", DoNotGenerateAcw = true)]
    internal class IBarcodeArListenerProxyInvoker : global::Java.Lang.Object, IBarcodeArListenerProxy
    {
        static Delegate? cb_onObservationStarted_OnObservationStarted_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr__V;
        static Delegate? cb_onObservationStopped_OnObservationStopped_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr__V;
        static Delegate? cb_onSessionUpdated_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeArSession_Lcom_evsanix_datacapture_core_data_FrameData__V;
        private static IntPtr java_class_ref { get { return _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArListener.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Exposes the shared peer-members table, so the Java.Lang.Object base looks up method IDs
        /// against the BarcodeArListener class.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArListener; }
        }

        /// <summary>
        /// The base class uses ThresholdClass and ThresholdType to decide how Java calls are
        /// dispatched. Both point at the listener type held in the shared peer-members table.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArListener.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArListener.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java listener reference. The transfer value tells the base whether to
        /// take over, copy or leave the incoming JNI reference.
        /// </summary>
        public IBarcodeArListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Both handles are resolved with DoNotTransfer, because the JNI references belong to the
        /// calling Java frame and the managed wrappers must not release them. The null-forgiving
        /// operator only suppresses nullability warnings; nothing here checks that either lookup
        /// returned an object.
        /// </summary>
        static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeAr)
        {
            var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.IBarcodeArListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var barcodeAr = global::Java.Lang.Object.GetObject<BarcodeArProxy> (native_barcodeAr, JniHandleOwnership.DoNotTransfer)!;
            __this.OnObservationStarted (barcodeAr);
        }

        /// <summary>
        /// The __id is the Java method name, a dot, then its JNI signature. Here that is one
        /// BarcodeAr object argument and V for a void return, and the peer-members table uses the
        /// full string to look up and cache the method ID. A null argument is passed as
        /// IntPtr.Zero, which Java receives as null.
        /// </summary>
        public unsafe void OnObservationStarted (BarcodeArProxy barcodeAr)
        {
            const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((barcodeAr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeAr).Handle);
                _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps barcodeAr reachable until the Java call returns. Without this, the proxy
                // could be collected mid-call, and the raw handle already copied into __args could
                // be released while Java still uses it.
                global::System.GC.KeepAlive (barcodeAr);
            }
        }

        /// <summary>
        /// Resolves handles the same way as the started callback; only the interface method it
        /// invokes differs.
        /// </summary>
        static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeAr)
        {
            var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.IBarcodeArListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var barcodeAr = global::Java.Lang.Object.GetObject<BarcodeArProxy> (native_barcodeAr, JniHandleOwnership.DoNotTransfer)!;
            __this.OnObservationStopped (barcodeAr);
        }

        /// <summary>
        /// Works like OnObservationStarted, but uses the onObservationStopped method ID.
        /// </summary>
        public unsafe void OnObservationStopped (BarcodeArProxy barcodeAr)
        {
            const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((barcodeAr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeAr).Handle);
                _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (barcodeAr);
            }
        }

        /// <summary>
        /// Resolves three handles. frameData is resolved as the IFrameDataProxy interface, so the
        /// Java FrameData object is wrapped through that interface type rather than a concrete
        /// class.
        /// </summary>
        static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeArSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeAr, IntPtr native_session, IntPtr native_frameData)
        {
            var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.IBarcodeArListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var barcodeAr = global::Java.Lang.Object.GetObject<BarcodeArProxy> (native_barcodeAr, JniHandleOwnership.DoNotTransfer)!;
            var session = global::Java.Lang.Object.GetObject<BarcodeArSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer)!;
            var frameData = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_frameData, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSessionUpdated (barcodeAr, session, frameData);
        }

        public unsafe void OnSessionUpdated (BarcodeArProxy barcodeAr, BarcodeArSessionProxy session, global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy frameData)
        {
            const string __id = "onSessionUpdated.(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArSession;Lcom/evsanix/datacapture/core/data/FrameData;)V";
            try {
                // The three slots follow the order of the Java signature. Swapping two entries
                // would pass, for example, the session where Java expects the BarcodeAr object.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((barcodeAr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeAr).Handle);
                __args [1] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
                __args [2] = new JniArgumentValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
                _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // All three arguments are kept alive, because each of their handles was copied raw
                // into the stack buffer that Java reads.
                global::System.GC.KeepAlive (barcodeAr);
                global::System.GC.KeepAlive (session);
                global::System.GC.KeepAlive (frameData);
            }
        }

        /// <summary>
        /// Created once for the type and shared by every instance. It holds the JNI class reference
        /// for BarcodeArListener, caches method IDs looked up by the __id strings, and backs
        /// JniPeerMembers, ThresholdClass and ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArListener = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/capture/BarcodeArListener", typeof (IBarcodeArListenerProxyInvoker));

        /// <summary>
        /// Entry point that native code calls directly. WaitForBridgeProcessing blocks until any GC
        /// bridge pass in progress has finished, so the handle lookups that follow see settled peer
        /// state.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeAr)
        {
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
            try {
                n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_ (jnienv, native__this, native_barcodeAr);
            } catch (global::System.Exception __e) {
#pragma warning disable CA1416
                // Hands the exception to the Android runtime, because a managed exception must not
                // unwind across the native boundary back into the Java caller.
                global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
#pragma warning restore CA1416
            }
        }

        /// <summary>
        /// Uses the same wait-then-dispatch pattern as the started wrapper, routing to the stopped
        /// handler.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeAr)
        {
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
            try {
                n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_ (jnienv, native__this, native_barcodeAr);
            } catch (global::System.Exception __e) {
#pragma warning disable CA1416
                // Exceptions from handle resolution or from the listener's stop handler end up
                // here instead of reaching Java.
                global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
#pragma warning restore CA1416
            }
        }

        /// <summary>
        /// Native entry point for session updates. It waits for bridge processing before resolving
        /// the three handles, as the other two wrappers do.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeArSession_Lcom_evsanix_datacapture_core_data_FrameData__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeAr, IntPtr native_session, IntPtr native_frameData)
        {
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
            try {
                n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeArSession_Lcom_evsanix_datacapture_core_data_FrameData_ (jnienv, native__this, native_barcodeAr, native_session, native_frameData);
            } catch (global::System.Exception __e) {
#pragma warning disable CA1416
                // Any failure in resolving the barcodeAr, session or frameData handles, or in the
                // session handler itself, is reported here.
                global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
#pragma warning restore CA1416
            }
        }
    }
}
