/*
 * Wraps a Java barcode selection object so managed code can drive it. Each binding member packs
 * its arguments into a stack buffer, calls the Java member by name and JNI signature through the
 * shared _members table, and wraps any returned Java object. The public managed members sit on top
 * of these and unwrap settings, barcodes and feedback to their Implementation proxies before the
 * call. Listeners reach Java in two ways: AddListener and RemoveListener keep one redirector per
 * managed listener, while the SessionUpdated and SelectionUpdated events share a single
 * implementor that Dispose detaches. The managed Context is only what SetContext stored, not read
 * back from Java.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

using Object = Java.Lang.Object;
using PointWithUnitProxy = Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy;

using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Selection.Capture.Internals;
using Evsanix.DataCapture.Barcode.Selection.Feedback;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw=true binds this type to the existing Java class named in the attribute
    /// instead of generating a Java wrapper class, so Java objects of that class surface as
    /// instances of this type.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection", DoNotGenerateAcw=true)]
    internal sealed class BarcodeSelectionProxy : Object, IBarcodeSelection, IOwner<BarcodeSelection>, IDataCaptureModeProxy
    {
        /// <summary>
        /// Maps each managed listener to the redirector handed to Java. Holding the redirector here
        /// keeps it reachable while Java uses it, and lets RemoveListener pass Java the very object
        /// that was added.
        /// </summary>
        private readonly Dictionary<IBarcodeSelectionListener, IBarcodeSelectionListenerProxy> listeners = new Dictionary<IBarcodeSelectionListener, IBarcodeSelectionListenerProxy>();

        /// <summary>
        /// The one Java listener behind both SessionUpdated and SelectionUpdated. It starts null
        /// and is only assigned by EventHelper, through the ref passed from the event accessors.
        /// </summary>
        private BarcodeSelectionListenerImplementor implementor_BarcodeSelectionListener;

        /// <summary>
        /// Used by the runtime when a Java object is wrapped, as by GetObject in both CreateProxy
        /// overloads and FromJson; transfer says whether this wrapper takes over the JNI reference.
        /// </summary>
        internal BarcodeSelectionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        
        public unsafe BarcodeSelectionLicenseInfoProxy BarcodeSelectionLicenseInfoProxy
        {
            [Register("getBarcodeSelectionLicenseInfo", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionLicenseInfo;", "")]
            get
            {
                // The lookup key is the method name, a dot, then the JNI signature; "()L...;"
                // means no arguments and an object of that Java class returned.
                const string __id = "getBarcodeSelectionLicenseInfo.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionLicenseInfo;";
                // InvokeNonvirtual calls the method declared on this Java class, skipping any Java
                // subclass override. TransferLocalRef lets GetObject take the returned local
                // reference and release it once the wrapper is found or made, so repeated reads
                // leak no local references.
                return Object.GetObject<BarcodeSelectionLicenseInfoProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe DataCaptureContextProxy DataCaptureContext
        {
            [Register("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
            get
            {
                const string __id = "getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";
                // InvokeAbstract dispatches virtually to the Java object's own implementation,
                // unlike the nonvirtual calls used for the license info and feedback.
                return Object.GetObject<DataCaptureContextProxy>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool Enabled
        {
            [Register("isEnabled", "()Z", "")]
            get
            {
                // "()Z" means no arguments and a Java boolean result, which arrives as a bool.
                const string __id = "isEnabled.()Z";

                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                return __rm;
            }
            [Register("setEnabled", "(Z)V", "")]
            set
            {
                const string __id = "setEnabled.(Z)V";
                // One stack slot per Java parameter, in declared order; the buffer lives only for
                // this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        public unsafe BarcodeSelectionFeedbackProxy FeedbackProxy
        {
            [Register("getFeedback", "()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", "")]
            get
            {
                const string __id = "getFeedback.()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;";
                return Object.GetObject<BarcodeSelectionFeedbackProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setFeedback", "(Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;)V", "")]
            set
            {
                const string __id = "setFeedback.(Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null feedback is sent to Java as a null reference (IntPtr.Zero); otherwise
                    // the wrapper's handle is passed.
                    __args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                }
                finally
                {
                    // KeepAlive keeps the managed wrapper reachable until the Java call returns,
                    // so its finalizer cannot release the Java reference while Java is still
                    // reading it.
                    GC.KeepAlive (value);
                }
            }
        }

        public unsafe PointWithUnitProxy PointOfInterestProxy
        {
            [Register("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
            get
            {
                const string __id = "getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
                // A null Java point comes back as a null proxy, which the PointOfInterest getter
                // turns into a null PointWithUnit?.
                return Object.GetObject<PointWithUnitProxy>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
            set
            {
                const string __id = "setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive (value);
                }
            }
        }

        [Register("_session", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;", "")]
        public unsafe BarcodeSelectionSessionProxy _session()
        {
            const string __id = "_session.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;";
            // Each call asks Java again and wraps the returned session; nothing is cached on the
            // managed side.
            return Object.GetObject<BarcodeSelectionSessionProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("_setDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
        public unsafe void _setDataCaptureContext(DataCaptureContextProxy dataCaptureContext)
        {
            const string __id = "_setDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((dataCaptureContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
            finally
            {
                GC.KeepAlive (dataCaptureContext);
            }
        }

        [Register("addListener", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;)V", "")]
        public unsafe void AddListenerProxy(IBarcodeSelectionListenerProxy listener)
        {
            const string __id = "addListener.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Every listener method passes the listener's Java handle, so the argument must be
                // a Java.Lang.Object subclass, such as the redirector or the implementor.
                __args [0] = new JniArgumentValue ((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
            finally
            {
                GC.KeepAlive (listener);
            }
        }

        [Register("applySettings", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)V", "")]
        public unsafe void ApplySettingsProxy(BarcodeSelectionSettingsProxy settings)
        {
            const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The settings parameter is already a Java object wrapper, so its handle is read
                // directly without a cast.
                __args [0] = new JniArgumentValue ((settings == null) ? global::System.IntPtr.Zero : settings.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
            finally
            {
                GC.KeepAlive (settings);
            }
        }

        [Register("applySettings", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;Ljava/lang/Runnable;)V", "")]
        public unsafe void ApplySettingsProxy(BarcodeSelectionSettingsProxy settings, global::Java.Lang.IRunnable whenDone)
        {
            const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;Ljava/lang/Runnable;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((settings == null) ? global::System.IntPtr.Zero : settings.Handle);
                // ApplySettingsAsync passes a Runnable here and relies on Java running it to
                // complete its task.
                __args [1] = new JniArgumentValue ((whenDone == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) whenDone).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
            finally
            {
                GC.KeepAlive (settings);
                GC.KeepAlive (whenDone);
            }
        }

        [Register("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
        public static unsafe CameraSettingsProxy CreateRecommendedCameraSettingsProxy()
        {
            const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;";
            // Static call: there is no instance, so StaticMethods takes just the id and arguments,
            // and the Java class comes from _members.
            return Object.GetObject<CameraSettingsProxy>(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;", "")]
        public static unsafe BarcodeSelectionProxy CreateProxy(DataCaptureContextProxy dataCaptureContext, BarcodeSelectionSettingsProxy settings)
        {
            const string __id = "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((dataCaptureContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                __args [1] = new JniArgumentValue ((settings == null) ? global::System.IntPtr.Zero : settings.Handle);

                // Java builds the mode. GetObject then wraps the returned reference, using the
                // (IntPtr, JniHandleOwnership) constructor when no wrapper exists yet.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Object.GetObject<BarcodeSelectionProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive (dataCaptureContext);
                GC.KeepAlive (settings);
            }
        }

        [Register("freezeCamera", "()V", "")]
        public unsafe void FreezeCamera()
        {
            const string __id = "freezeCamera.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Register("fromJson", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;", "")]
        public static unsafe BarcodeSelectionProxy FromJson(DataCaptureContextProxy dataCaptureContext, string jsonData)
        {
            const string __id = "fromJson.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;";
            // NewString copies the C# string into a new Java string held as a local reference,
            // which the finally block frees even if the Java call throws.
            var native_jsonData = JNIEnv.NewString (jsonData);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((dataCaptureContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                __args [1] = new JniArgumentValue (native_jsonData);

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Object.GetObject<BarcodeSelectionProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_jsonData);
                GC.KeepAlive (dataCaptureContext);
            }
        }

        [Register("increaseCountForBarcodes", "(Ljava/util/List;)V", "")]
        public unsafe void IncreaseCountForBarcodesProxy(System.Collections.Generic.IList<BarcodeProxy> barcodes)
        {
            const string __id = "increaseCountForBarcodes.(Ljava/util/List;)V";
            // ToLocalJniHandle builds a Java list from the managed list as a local reference. It
            // is deleted after the call, and KeepAlive keeps the list and its barcode wrappers
            // alive until then.
            IntPtr native_barcodes = JavaList<BarcodeProxy>.ToLocalJniHandle (barcodes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_barcodes);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_barcodes);
                GC.KeepAlive (barcodes);
            }
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;)V", "")]
        public unsafe void RemoveListenerProxy(IBarcodeSelectionListenerProxy listener)
        {
            const string __id = "removeListener.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
            finally
            {
                GC.KeepAlive (listener);
            }
        }

        [Register("reset", "()V", "")]
        public unsafe void Reset()
        {
            const string __id = "reset.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }

        [Register("selectAimedBarcode", "()V", "")]
        public unsafe void SelectAimedBarcode()
        {
            const string __id = "selectAimedBarcode.()V";
            // The camera and selection actions use virtual dispatch, while Reset, the listener
            // methods, the settings methods and the per-barcode methods call the declared Java
            // method directly.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Register("selectUnselectedBarcodes", "()V", "")]
        public unsafe void SelectUnselectedBarcodes()
        {
            const string __id = "selectUnselectedBarcodes.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Register("setSelectBarcodeEnabled", "(Lcom/evsanix/datacapture/barcode/data/Barcode;Z)V", "")]
        public unsafe void SetSelectBarcodeEnabledProxy(BarcodeProxy barcode, bool enabled)
        {
            const string __id = "setSelectBarcodeEnabled.(Lcom/evsanix/datacapture/barcode/data/Barcode;Z)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null barcode is sent as a null Java reference, and enabled goes in the second
                // slot as a Java boolean.
                __args [0] = new JniArgumentValue ((barcode == null) ? global::System.IntPtr.Zero : barcode.Handle);
                __args [1] = new JniArgumentValue (enabled);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
            finally
            {
                GC.KeepAlive (barcode);
            }
        }

        [Register("unfreezeCamera", "()V", "")]
        public unsafe void UnfreezeCamera()
        {
            const string __id = "unfreezeCamera.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Register("unselectBarcodes", "(Ljava/util/List;)V", "")]
        public unsafe void UnselectBarcodesProxy(System.Collections.Generic.IList<BarcodeProxy> barcodes)
        {
            const string __id = "unselectBarcodes.(Ljava/util/List;)V";
            // Same conversion as IncreaseCountForBarcodesProxy: the Java list lives only for this
            // call and is freed in finally.
            IntPtr native_barcodes = JavaList<BarcodeProxy>.ToLocalJniHandle (barcodes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_barcodes);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_barcodes);
                GC.KeepAlive (barcodes);
            }
        }

        public static BarcodeSelectionProxy CreateProxy(DataCaptureContext context, BarcodeSelectionSettings settings)
        {
            var proxy = CreateProxy(null, (BarcodeSelectionSettingsProxy)settings.Implementation);
            return proxy;
        }

        /// <summary>
        /// Owner is handed to every redirector and implementor this class creates, and each
        /// captures the value current at that moment. Set it before adding listeners or event
        /// handlers, or they are given null.
        /// </summary>
        public BarcodeSelection Owner { get; set; }

        private BarcodeSelectionFeedback feedback;
        public BarcodeSelectionFeedback Feedback
        {
            get
            {
                // The feedback wrapper is created once from the Java feedback and cached. Later
                // reads return the cached instance, which the setter replaces.
                if (feedback == null)
                {
                    feedback = new BarcodeSelectionFeedback(FeedbackProxy);
                }
                return feedback;
            }

            set
            {
                // The value must not be null, since reading Implementation on null throws before
                // anything reaches Java. Java is updated first and the cache second, so if the
                // Java call throws, the old cached wrapper stays in place.
                FeedbackProxy = (BarcodeSelectionFeedbackProxy)value.Implementation;
                feedback = value;
            }
        }

        public PointWithUnit? PointOfInterest
        {
            get
            {
                var proxy = PointOfInterestProxy;
                // A null Java point becomes a null PointWithUnit?; otherwise FromNative converts
                // the proxy to the managed value.
                return proxy == null ? null : proxy.FromNative();
            }
            set
            {
                // Assigning null yields a null proxy, which the binding setter sends to Java as a
                // null reference.
                PointOfInterestProxy = value?.ToNative();
            }
        }

        private DataCaptureContext dataCaptureContext;

        public DataCaptureContext Context
        {
            get
            {
                // Only SetContext assigns this field, so it stays null until SetContext runs,
                // whatever context Java holds.
                return dataCaptureContext;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal is the shared event implementor unregistered, and this
            // runs before base.Dispose releases this object's Java reference, which the removal
            // call needs. During finalization (disposing false) the step is skipped. The listeners
            // map is left as it is.
            if (disposing)
            {
                if (implementor_BarcodeSelectionListener != null)
                {
                    RemoveListenerProxy(implementor_BarcodeSelectionListener);
                }
            }
            base.Dispose(disposing);
        }

        public void AddListener(IBarcodeSelectionListener listener)
        {
            ArgumentValidation.RequireNotNull(listener, nameof(listener));

            IBarcodeSelectionListenerProxy listenerProxy;
            // A listener already in the map reuses its redirector, so adding the same listener
            // twice passes Java the same redirector object again, not a second one.
            if (!listeners.TryGetValue(listener, out listenerProxy) || listenerProxy == null)
            {
                // The redirector is built with the current Owner and forwards Java callbacks to
                // the managed listener.
                listenerProxy = new BarcodeSelectionListenerRedirector(listener, Owner);
                // Keep a reference to the listener proxy, so that the object is not destroyed during the JNI call.
                listeners[listener] = listenerProxy;
            }
            // This runs on every AddListener call, including repeats for a listener already in the
            // map.
            AddListenerProxy(listenerProxy);
        }

        public void RemoveListener(IBarcodeSelectionListener listener)
        {
            IBarcodeSelectionListenerProxy listenerProxy;
            // Null listeners and listeners never added here are ignored, and no Java call is made.
            if (listener != null && listeners.TryGetValue(listener, out listenerProxy))
            {
                RemoveListenerProxy(listenerProxy);

                // We destroy the listener redirector so that its targets can be destroyed if needed.
                listeners.Remove(listener);
            }
        }

        public Task ApplySettingsAsync(BarcodeSelectionSettings settings)
        {
            // The task's bool result carries nothing; the task completes only when Java runs the
            // Runnable, on whatever thread Java uses, and stays pending if Java never runs it.
            var tcs = new TaskCompletionSource<bool>();
            // A null settings value throws when Implementation is read, before any Java call.
            ApplySettingsProxy((BarcodeSelectionSettingsProxy)settings.Implementation,
                new Runnable(() => tcs.SetResult(true)));
            return tcs.Task;
        }

        public void SetSelectBarcodeEnabled(Barcode.Data.Barcode barcode, bool enabled)
        {
            // The managed barcode is unwrapped to its Java proxy; a null barcode throws when
            // Implementation is read.
            SetSelectBarcodeEnabledProxy((BarcodeProxy)barcode.Implementation, enabled);
        }

        public void UnselectBarcodes(IList<Barcode.Data.Barcode> barcodes)
        {
            // Select and ToList build a new list of proxies in the same order, which the binding
            // then turns into a Java list.
            UnselectBarcodesProxy(barcodes.Select(barcode => (BarcodeProxy)barcode.Implementation).ToList());
        }

        public void IncreaseCountForBarcodes(IList<Barcode.Data.Barcode> barcodes)
        {
            // The barcodes are unwrapped the same way as in UnselectBarcodes; a null entry throws
            // when its Implementation is read.
            IncreaseCountForBarcodesProxy(barcodes.Select(barcode => (BarcodeProxy)barcode.Implementation).ToList());
        }

        public event EventHandler<BarcodeSelectionEventArgs> SessionUpdated
        {
            add
            {
                // Both events pass the same implementor field, so one Java listener serves
                // handlers from both. EventHelper receives the factory and AddListenerProxy to
                // create and register the implementor, and the lambda attaches this handler to it.
                EventHelper.AddEventHandler<IBarcodeSelectionListenerProxy, BarcodeSelectionListenerImplementor>(
                    ref implementor_BarcodeSelectionListener,
                    CreateBarcodeSelectionListenerImplementor,
                    AddListenerProxy,
                    __h => __h.OnSessionUpdatedHandler += value
                );
            }

            remove
            {
                // EventHelper receives IsEmpty to check whether any handlers remain on the shared
                // implementor, and RemoveListenerProxy to unregister it from Java.
                EventHelper.RemoveEventHandler<IBarcodeSelectionListenerProxy, BarcodeSelectionListenerImplementor>(
                    ref implementor_BarcodeSelectionListener,
                    BarcodeSelectionListenerImplementor.IsEmpty,
                    RemoveListenerProxy,
                    __h => __h.OnSessionUpdatedHandler -= value
                );
            }
        }

        public event EventHandler<BarcodeSelectionEventArgs> SelectionUpdated
        {
            add
            {
                EventHelper.AddEventHandler<IBarcodeSelectionListenerProxy, BarcodeSelectionListenerImplementor>(
                    ref implementor_BarcodeSelectionListener,
                    CreateBarcodeSelectionListenerImplementor,
                    AddListenerProxy,
                    __h => __h.OnSelectionUpdatedHandler += value
                );
            }

            remove
            {
                // This detaches from the same implementor as SessionUpdated, so removing a handler
                // from one event leaves the other event's handlers on it.
                EventHelper.RemoveEventHandler<IBarcodeSelectionListenerProxy, BarcodeSelectionListenerImplementor>(
                    ref implementor_BarcodeSelectionListener,
                    BarcodeSelectionListenerImplementor.IsEmpty,
                    RemoveListenerProxy,
                    __h => __h.OnSelectionUpdatedHandler -= value
                );
            }
        }

        private BarcodeSelectionListenerImplementor CreateBarcodeSelectionListenerImplementor()
        {
            // The implementor captures Owner as it is at creation time; changing Owner later does
            // not reach it.
            return new BarcodeSelectionListenerImplementor(Owner);
        }

        void IDataCaptureModeProxy.SetContext(DataCaptureContext context)
        {
            // This is the only place that writes dataCaptureContext, which the Context getter
            // returns.
            dataCaptureContext = context;
        }

        internal static IntPtr class_ref
        {
            get
            {
                // class_ref exposes the Java class reference that _members holds for this binding.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                // Reports the bound Java class to the Java.Lang.Object base, read from the same
                // _members table.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                // Reports this binding's managed type to the Java.Lang.Object base, paired with
                // ThresholdClass.
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// _members is shared by all instances and by the static calls. It resolves each
        /// "name.signature" id against the Java class named here and ties that class to this
        /// managed type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection", typeof (BarcodeSelectionProxy));
    }
}
