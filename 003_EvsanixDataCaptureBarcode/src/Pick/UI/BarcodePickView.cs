/*
 * Wraps a Java barcode pick view as an Android RelativeLayout so C# code can create it, drive its
 * lifecycle and subscribe to its callbacks. Each public method forwards to an internal proxy
 * member that calls the Java method of the same name through the static _members table. The
 * proxies pass object handles as JNI arguments and keep the managed peers alive until the call
 * returns. Managed action listeners are wrapped in redirector objects remembered in the listeners
 * dictionary, so removal can hand Java the same object it was given. View listeners and the
 * finish-button event each use a single Java listener slot, written through ListenerProxy and
 * UiListenerProxy.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.Source.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickView", DoNotGenerateAcw = true)]
    public sealed class BarcodePickView : global::Android.Widget.RelativeLayout
    {
        /// <summary>
        /// Binds this type to the Java class by its JNI name. Every proxy member below looks up its
        /// Java method in this table by a name-plus-signature key, so a key that does not match the
        /// Java method exactly fails when the call is made, not when the code is built.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/ui/BarcodePickView", typeof(BarcodePickView));

        /// <summary>
        /// Raw JNI handle of the Java class, the same value ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Interop runtime which Java class and
        /// managed type this peer belongs to; both come from _members.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to wrap an existing Java view, such as the handle returned by CreateProxy; transfer
        /// says whether this wrapper takes over the JNI reference.
        /// </summary>
        internal BarcodePickView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Static query that needs no view instance; the "()Z" signature means a Java boolean
        /// result with no arguments.
        /// </summary>
        internal static unsafe bool HardwareTriggerSupportedProxy
        {
            [Register("getHardwareTriggerSupported", "()Z", "")]
            get
            {
                return _members.StaticMethods.InvokeBooleanMethod("getHardwareTriggerSupported.()Z", null);
            }
        }

        public static bool HardwareTriggerSupported => HardwareTriggerSupportedProxy;

        /// <summary>
        /// Maps each managed action listener to the redirector that was passed to Java. Keys use
        /// the listener's own equality, so a listener added once maps back to the same redirector,
        /// and that lets RemoveActionListener name the exact object Java registered.
        /// </summary>
        private readonly Dictionary<Evsanix.DataCapture.Barcode.Pick.Capture.IBarcodePickActionListener, IBarcodePickActionListenerProxy> listeners = new Dictionary<Evsanix.DataCapture.Barcode.Pick.Capture.IBarcodePickActionListener, IBarcodePickActionListenerProxy>();
        /// <summary>
        /// Holds the implementor that collects FinishButtonTapped handlers; EventHelper reads and
        /// writes it by reference.
        /// </summary>
        private global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewUiListenerImplementor implementor_BarcodePickViewUiListener;

        [Register("addActionListener", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickActionListener;)V", "")]
        internal unsafe void AddActionListenerProxy(Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickActionListenerProxy listener)
        {
            try
            {
                // The single argument lives on the stack for this call only; a null listener is
                // sent as a zero handle, which Java sees as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("addActionListener.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickActionListener;)V", this, __args);
            }
            finally
            {
                // Keeps the managed listener reachable until Java has the handle, so its peer
                // cannot be collected in the middle of the call.
                GC.KeepAlive(listener);
            }
        }
        public void AddActionListener(Evsanix.DataCapture.Barcode.Pick.Capture.IBarcodePickActionListener listener)
        {
            // Null is rejected here, before any redirector or dictionary entry is created.
            ArgumentNullException.ThrowIfNull(listener);

            IBarcodePickActionListenerProxy? listenerProxy;
            // Reuses the redirector from an earlier add, so adding one listener twice passes the
            // same Java object twice rather than two distinct ones.
            if (!listeners.TryGetValue(listener, out listenerProxy) || listenerProxy == null)
            {
                listenerProxy = new BarcodePickActionListenerRedirector(listener);
                listeners[listener] = listenerProxy;
            }

            AddActionListenerProxy(listenerProxy);
        }

        /// <summary>
        /// Callback handed to EventHelper when the implementor is registered; it overwrites
        /// whatever UI listener the Java view held.
        /// </summary>
        private void AddUiListener(Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewUiListenerProxy listenerProxy)
        {
            this.UiListenerProxy = listenerProxy;
        }
        [Register("freeze", "()V", "")]
        internal unsafe void FreezeProxy()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("freeze.()V", this, null);
        }
        public static global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView Create(global::Android.Views.ViewGroup parentView, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePick mode, global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewSettings settings)
        {
            // Because of 'as', a null context, or one whose Implementation is not a
            // DataCaptureContextProxy, becomes null and reaches Java as a null handle. Mode and
            // settings are cast directly, so a null argument throws NullReferenceException and
            // another Implementation type throws InvalidCastException.
            Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContextProxy = dataCaptureContext?.Implementation as global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy;
            return BarcodePickView.CreateProxy(parentView, dataCaptureContextProxy, (BarcodePickProxy)mode.Implementation, (BarcodePickViewSettingsProxy)settings.Implementation);
        }
        public static global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView Create(global::Android.Views.ViewGroup parentView, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePick mode, global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewSettings settings, global::Evsanix.DataCapture.Core.Source.CameraSettings cameraSettings)
        {
            // Same conversions as the four-argument overload. The cameraSettings argument is also
            // cast directly, so it must be non-null and backed by a CameraSettingsProxy.
            Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContextProxy = dataCaptureContext?.Implementation as global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy;
            return BarcodePickView.CreateProxy(parentView, dataCaptureContextProxy, (BarcodePickProxy)mode.Implementation, (BarcodePickViewSettingsProxy)settings.Implementation, (CameraSettingsProxy)cameraSettings.Implementation);
        }

        /// <summary>
        /// Start, Stop, the three lifecycle methods, Freeze and Reset are thin forwards. Each makes
        /// one JNI call on this view and returns nothing.
        /// </summary>
        public void Start()
        {
            StartProxy();
        }

        public void Stop()
        {
            StopProxy();
        }

        public void OnResume()
        {
            OnResumeProxy();
        }

        public void OnPause()
        {
            OnPauseProxy();
        }

        public void OnDestroy()
        {
            OnDestroyProxy();
        }

        public void Freeze()
        {
            FreezeProxy();
        }

        public void Reset()
        {
            ResetProxy();
        }

        /// <summary>
        /// Calls the static Java factory. The returned local reference goes to GetObject with
        /// TransferLocalRef, so the managed BarcodePickView wrapper owns that reference and
        /// releases it.
        /// </summary>
        [Register("newInstance", "(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;", "")]
        internal static unsafe BarcodePickView? CreateProxy(global::Android.Views.ViewGroup? parentView, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? mode, global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewSettingsProxy? settings)
        {
            const string __id = "newInstance.(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
                __args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                __args [2] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : mode.Handle);
                __args [3] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // All four inputs stay reachable until the call finishes, because only their raw
                // handles were passed to Java.
                GC.KeepAlive (parentView);
                GC.KeepAlive (dataCaptureContext);
                GC.KeepAlive (mode);
                GC.KeepAlive (settings);
            }
        }

        /// <summary>
        /// Overload with camera settings. Its five arguments follow the same rule of sending null
        /// as a zero handle, and the Java signature adds CameraSettings as the last parameter.
        /// </summary>
        [Register("newInstance", "(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings;Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;", "")]
        internal static unsafe BarcodePickView? CreateProxy(global::Android.Views.ViewGroup? parentView, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? mode, global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewSettingsProxy? settings, Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy? cameraSettings)
        {
            const string __id = "newInstance.(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings;Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
                __args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                __args [2] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : mode.Handle);
                __args [3] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
                __args [4] = new JniArgumentValue ((cameraSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraSettings).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (parentView);
                GC.KeepAlive (dataCaptureContext);
                GC.KeepAlive (mode);
                GC.KeepAlive (settings);
                GC.KeepAlive (cameraSettings);
            }
        }

        /// <summary>
        /// Reading calls getListener and wraps the result. Writing calls setListener with the
        /// value's handle, or with a zero handle for null.
        /// </summary>
        internal unsafe Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewListenerProxy? ListenerProxy
        {
            [Register("getListener", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;", "")]
            get
            {
                global::Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewListenerProxy? __result = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewListenerProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getListener.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            }
            [Register("setListener", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;)V", "")]
            set
            {
                const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public void AddListener(IBarcodePickViewListener listener)
        {
            // Null is rejected. Each call creates a new redirector and sets it through
            // setListener; no managed record of earlier listeners is kept.
            ArgumentNullException.ThrowIfNull(listener);

            this.ListenerProxy = new BarcodePickViewListenerRedirector(listener);
        }

        public void RemoveListener(IBarcodePickViewListener listener)
        {
            // The argument is not consulted: the slot is set to null whichever listener is passed,
            // including one that was never added.
            this.ListenerProxy = null;
        }
        
        [Register("onDestroy", "()V", "")]
        internal unsafe void OnDestroyProxy()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("onDestroy.()V", this, null);
        }
        [Register("onPause", "()V", "")]
        internal unsafe void OnPauseProxy()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("onPause.()V", this, null);
        }
        [Register("onResume", "()V", "")]
        internal unsafe void OnResumeProxy()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("onResume.()V", this, null);
        }
        /// <summary>
        /// Mirrors AddActionListenerProxy using removeActionListener. Java is given the
        /// redirector's handle, not the managed listener's.
        /// </summary>
        [Register("removeActionListener", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickActionListener;)V", "")]
        internal unsafe void RemoveActionListenerProxy(Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickActionListenerProxy listener)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("removeActionListener.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickActionListener;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        public void RemoveActionListener(Evsanix.DataCapture.Barcode.Pick.Capture.IBarcodePickActionListener listener)
        {
            // A null listener, or one never added, is ignored. Otherwise Java is told first and
            // the dictionary entry is dropped afterwards, so if the JNI call throws, the mapping
            // survives and removal can be tried again.
            if (listener != null &&
                listeners.TryGetValue(listener, out IBarcodePickActionListenerProxy? listenerProxy))
            {
                this.RemoveActionListenerProxy(listenerProxy);
                listeners.Remove(listener);
            }
        }

        /// <summary>
        /// Called by EventHelper on removal; the argument is ignored and the UI listener slot is
        /// cleared.
        /// </summary>
        private void RemoveUiListener(Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewUiListenerProxy listenerProxy)
        {
            this.UiListenerProxy = null;
        }
        [Register("reset", "()V", "")]
        public unsafe void ResetProxy()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("reset.()V", this, null);
        }
        /// <summary>
        /// The view's single UI listener slot, read through getUiListener and written through
        /// setUiListener. Within this class, only AddUiListener and RemoveUiListener write it.
        /// </summary>
        internal unsafe Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewUiListenerProxy? UiListenerProxy
        {
            [Register("getUiListener", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener;", "")]
            get
            {
                global::Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewUiListenerProxy? __result = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewUiListenerProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getUiListener.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            }
            [Register("setUiListener", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener;)V", "")]
            set
            {
                const string __id = "setUiListener.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }
        [Register("start", "()V", "")]
        internal unsafe void StartProxy()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("start.()V", this, null);
        }
        [Register("stop", "()V", "")]
        internal unsafe void StopProxy()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("stop.()V", this, null);
        }
        /// <summary>
        /// Subscriptions go through one shared implementor. The add path gives EventHelper the
        /// implementor field by reference, a factory and AddUiListener, so the helper can create
        /// the implementor and register it with Java; it then attaches the handler to the
        /// implementor.
        /// </summary>
        public event EventHandler<FinishButtonTappedEventArgs> FinishButtonTapped
        {
            add
            {
                global::Evsanix.DataCapture.Common.Internals.EventHelper.AddEventHandler<Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewUiListenerProxy, BarcodePickViewUiListenerImplementor>(
                        ref this.implementor_BarcodePickViewUiListener,
                        this.CreateBarcodePickViewUiListenerImplementor,
                        this.AddUiListener,
                        __h => __h.OnFinishButtonTappedHandler += value);
            }
            // Detaches the handler. EventHelper is given IsEmpty and RemoveUiListener so that it
            // can clear the Java slot when the implementor holds no handlers.
            remove
            {
                global::Evsanix.DataCapture.Common.Internals.EventHelper.RemoveEventHandler<Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewUiListenerProxy, BarcodePickViewUiListenerImplementor>(
                        ref this.implementor_BarcodePickViewUiListener,
                        global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewUiListenerImplementor.IsEmpty,
                        __v => this.RemoveUiListener(__v),
                        __h => __h.OnFinishButtonTappedHandler -= value);
            }
        }
        /// <summary>
        /// Factory passed to EventHelper; each implementor it creates receives this view.
        /// </summary>
        private BarcodePickViewUiListenerImplementor CreateBarcodePickViewUiListenerImplementor()
        {
            return new BarcodePickViewUiListenerImplementor(this);
        }
    }
}
