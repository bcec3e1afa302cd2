/*
 * Drives the native barcode pick mode from managed code through JNI and turns managed listeners,
 * events and async calls into native registrations. Create accepts only an async-mapper product
 * provider, unwraps the proxies behind the context, settings and provider, and builds the Java
 * object. Each managed listener is mapped to one redirector in one of two dictionaries, so removal
 * can find the same Java object that was added. SessionUpdated instead shares a single implementor
 * among all handlers. SelectItemWithDataAsync turns the native callback into a Task, while the
 * other methods marshal strings and handles and release their JNI references afterward.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Barcode.Pick.Data;
using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;
using String = System.String;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePick", DoNotGenerateAcw = true)]
    internal sealed partial class BarcodePickProxy : Object, IBarcodePick, IOwner<BarcodePick>
    {
        /// <summary>
        /// Shared by every SessionUpdated handler; the event accessors pass it by ref so
        /// EventHelper can assign or replace it.
        /// </summary>
        private BarcodePickListenerImplementor implementor_BarcodePickListener;

        /// <summary>
        /// Redirectors and the event implementor read this when they are created and report it as
        /// the sender, so they capture whatever Owner holds at that moment.
        /// </summary>
        public new BarcodePick Owner { get; set; }

        public static BarcodePickProxy Create(DataCaptureContext dataCaptureContext, BarcodePickSettings settings,
            IBarcodePickProductProvider productProvider)
        {
            // The type pattern never matches null, so a null provider falls to the default branch
            // just like an unsupported type.
            switch (productProvider)
            {
                case BarcodePickAsyncMapperProductProvider provider:
                    // Each Implementation is cast to its Android proxy type; an object backed by a
                    // different implementation fails the cast with InvalidCastException.
                    return new BarcodePickProxy(
                        (DataCaptureContextProxy)dataCaptureContext.Implementation,
                        (BarcodePickSettingsProxy)settings.Implementation,
                        ((BarcodePickAsyncMapperProductProviderProxy)provider.Implementation));
                default:
                    {
                        throw new ArgumentException("The provided productProvider is not supported or is null.");
                    }
            }
        }

        /// <summary>
        /// Adding the same listener twice hands the native side its one redirector again, so it
        /// stays one native listener that RemoveListener removes.
        /// </summary>
        public void AddListener(IBarcodePickListener listener)
        {
            // A null listener makes ContainsKey throw ArgumentNullException, whereas
            // RemoveListener ignores null.
            if (!listeners.ContainsKey(listener))
                listeners[listener] = new BarcodePickListenerRedirector(Owner, listener);
            AddListenerProxy(listeners[listener]);
        }

        public void AddScanningListener(IBarcodePickScanningListener listener)
        {
            // Same caching as AddListener: one BarcodePickScanningListenerRedirector per listener,
            // reused on repeated adds so RemoveScanningListener can pass the identical Java
            // object.
            if (!scanningListeners.ContainsKey(listener))
                scanningListeners[listener] = new BarcodePickScanningListenerRedirector(Owner, listener);
            AddScanningListenerProxy(scanningListeners[listener]);
        }

        public void RemoveListener(IBarcodePickListener listener)
        {
            BarcodePickListenerRedirector redirector;
            // A null or never-added listener is a no-op. The native removal runs before the
            // mapping is dropped, so if the JNI call throws, the entry remains and a later call
            // can retry.
            if (listener != null && listeners.TryGetValue(listener, out redirector) && redirector != null)
            {
                RemoveListenerProxy(redirector);
                listeners.Remove(listener);
            }
        }

        public void RemoveScanningListener(IBarcodePickScanningListener listener)
        {
            // Mirrors RemoveListener: unknown or null listeners are ignored and the native side is
            // told before the entry is removed.
            if (listener != null && scanningListeners.TryGetValue(listener, out var redirector) &&
                redirector != null)
            {
                RemoveScanningListenerProxy(redirector);
                scanningListeners.Remove(listener);
            }
        }

        public System.Threading.Tasks.Task<BarcodePickAction> SelectItemWithDataAsync(string data)
        {
            // Created without options, so code awaiting the task may continue inline on the thread
            // that delivers the native OnFinish.
            var completionSource = new System.Threading.Tasks.TaskCompletionSource<BarcodePickAction>();
            // SetResult is the completion action. If the native side never calls OnFinish the task
            // never completes, and a second OnFinish would make SetResult throw
            // InvalidOperationException.
            SelectItemWithDataAsyncProxy(data,
                new BarcodePickSelectItemActionCallback(completionSource.SetResult));
            return completionSource.Task;
        }

        public event EventHandler<SessionUpdatedEventArgs> SessionUpdated
        {
            add
            {
                // All subscribers share one implementor. The factory and AddListenerProxy are
                // handed over for creating and registering it, and the last lambda attaches this
                // handler to its multicast delegate.
                EventHelper.AddEventHandler<IBarcodePickListenerProxy, BarcodePickListenerImplementor>(
                    ref implementor_BarcodePickListener,
                    CreateBarcodePickListenerImplementor,
                    AddListenerProxy,
                    __h => __h.OnSessionUpdatedHandler += value);
            }
            remove
            {
                // IsEmpty reports whether any handler remains, and RemoveListenerProxy is the call
                // that unregisters the shared implementor from the native side.
                EventHelper.RemoveEventHandler<IBarcodePickListenerProxy, BarcodePickListenerImplementor>(
                    ref implementor_BarcodePickListener,
                    BarcodePickListenerImplementor.IsEmpty,
                    __v => RemoveListenerProxy(__v),
                    __h => __h.OnSessionUpdatedHandler -= value);
            }
        }

        /// <summary>
        /// Binds the implementor to the current Owner, which it reports as the sender of every
        /// SessionUpdated event.
        /// </summary>
        private BarcodePickListenerImplementor CreateBarcodePickListenerImplementor()
        {
            return new BarcodePickListenerImplementor(Owner);
        }
    }

    internal partial class BarcodePickProxy
    {
        /// <summary>
        /// Maps each managed scanning listener to the Java-side redirector registered for it.
        /// Entries are added in AddScanningListener and dropped only after the native removal call
        /// returns.
        /// </summary>
        private readonly Dictionary<IBarcodePickScanningListener, BarcodePickScanningListenerRedirector>
            scanningListeners =
                new Dictionary<IBarcodePickScanningListener, BarcodePickScanningListenerRedirector>();

        /// <summary>
        /// Same mapping for IBarcodePickListener instances, filled by AddListener and pruned by
        /// RemoveListener.
        /// </summary>
        private readonly Dictionary<IBarcodePickListener, BarcodePickListenerRedirector> listeners =
            new Dictionary<IBarcodePickListener, BarcodePickListenerRedirector>();

        /// <summary>
        /// Binds member lookups to the Java class named here; every JNI method id string below is
        /// resolved against it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/pick/capture/BarcodePick", typeof(BarcodePickProxy));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists, such as one handed back from native code;
        /// transfer states how the peer owns the passed reference.
        /// </summary>
        internal BarcodePickProxy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java BarcodePick. The base call starts with no handle, so the body decides
        /// whether a Java object still has to be made.
        /// </summary>
        [Register(".ctor",
            "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickSettings;Lcom/evsanix/datacapture/barcode/pick/data/BarcodePickProductProvider;)V",
            "")]
        public unsafe BarcodePickProxy(DataCaptureContextProxy dataCaptureContext, BarcodePickSettingsProxy settings,
            IBarcodePickProductProviderProxy productProvider)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id =
                "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickSettings;Lcom/evsanix/datacapture/barcode/pick/data/BarcodePickProductProvider;)V";

            // A handle already present means this peer is already bound to a Java object, so no
            // second one is constructed.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // Null arguments are passed as a null Java reference (IntPtr.Zero) rather than
                // rejected.
                __args[0] = new JniArgumentValue(
                    dataCaptureContext == null ? IntPtr.Zero : ((Object)dataCaptureContext).Handle);
                __args[1] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                __args[2] = new JniArgumentValue(
                    productProvider == null ? IntPtr.Zero : ((Object)productProvider).Handle);
                // SetHandle with TransferLocalRef makes this peer take over the local reference
                // returned by StartCreateInstance before FinishCreateInstance completes
                // construction.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the argument wrappers reachable until the JNI calls have returned, so
                // finalization cannot release their raw handles mid-call.
                GC.KeepAlive(dataCaptureContext);
                GC.KeepAlive(settings);
                GC.KeepAlive(productProvider);
            }
        }

        /// <summary>
        /// Each read calls the static Java factory method through JNI; nothing is cached on the
        /// managed side.
        /// </summary>
        public static unsafe CameraSettingsProxy RecommendedCameraSettingsProxy
        {
            [Register("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
            get
            {
                const string __id =
                    "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which takes
                // over releasing it.
                return GetObject<CameraSettingsProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Registers any listener proxy with the native mode. A null listener is sent as a null
        /// Java reference, and KeepAlive holds the wrapper until the call returns.
        /// </summary>
        [Register("addListener", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickListener;)V", "")]
        public unsafe void AddListenerProxy(IBarcodePickListenerProxy listener)
        {
            const string __id = "addListener.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Object)listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Scanning-listener counterpart of AddListenerProxy, with the same null and lifetime
        /// handling.
        /// </summary>
        [Register("addScanningListener",
            "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningListener;)V", "")]
        public unsafe void AddScanningListenerProxy(IBarcodePickScanningListenerProxy listener)
        {
            const string __id =
                "addScanningListener.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Object)listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        [Register("cancelActionForItemWithData", "(Ljava/lang/String;)V", "")]
        public unsafe void CancelActionForItemWithData(string data)
        {
            const string __id = "cancelActionForItemWithData.(Ljava/lang/String;)V";
            // JNIEnv.NewString creates a local Java string reference that the finally block
            // deletes, so repeated calls do not fill the JNI local reference table.
            IntPtr native_data = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_data);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_data);
            }
        }

        /// <summary>
        /// Same marshalling as CancelActionForItemWithData, aimed at the native confirm call.
        /// </summary>
        [Register("confirmActionForItemWithData", "(Ljava/lang/String;)V", "")]
        public unsafe void ConfirmActionForItemWithData(string data)
        {
            const string __id = "confirmActionForItemWithData.(Ljava/lang/String;)V";
            IntPtr native_data = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_data);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_data);
            }
        }

        /// <summary>
        /// Undoes AddListenerProxy. It must receive the same Java object that was added, which is
        /// why RemoveListener passes the cached redirector.
        /// </summary>
        [Register("removeListener", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickListener;)V", "")]
        public unsafe void RemoveListenerProxy(IBarcodePickListenerProxy listener)
        {
            const string __id = "removeListener.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Object)listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        [Register("removeScanningListener",
            "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningListener;)V", "")]
        public unsafe void RemoveScanningListenerProxy(IBarcodePickScanningListenerProxy listener)
        {
            const string __id =
                "removeScanningListener.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Object)listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Low-level form behind SelectItemWithDataAsync; the outcome arrives through the
        /// callback's OnFinish rather than as a return value.
        /// </summary>
        [Register("selectItemWithData",
            "(Ljava/lang/String;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickSelectItemActionCallback;)V",
            "")]
        public unsafe void SelectItemWithDataAsyncProxy(string data, IBarcodePickSelectItemActionCallback callback)
        {
            const string __id =
                "selectItemWithData.(Ljava/lang/String;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickSelectItemActionCallback;)V";
            IntPtr native_data = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_data);
                __args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both cleanups run even when the JNI call throws: the string's local reference is
                // deleted and the callback wrapper is kept alive until the call ends.
                JNIEnv.DeleteLocalRef(native_data);
                GC.KeepAlive(callback);
            }
        }
    }
}
