/*
 * Wraps a native Android pick view and exposes its lifecycle and listener methods to managed code.
 * Public members delegate to members that look up a Java method by its name-and-signature string
 * in the shared _members table and invoke it, passing managed wrappers as JNI handles and null as
 * Java null. Action listeners are wrapped in cached redirectors, while the view listener and the
 * UI listener each occupy a single slot on the Java side; view and UI callbacks are given the
 * managed BarcodePickView held by the ownership handler. Instances come from the static Create
 * methods, which call the Java factory and wrap its result.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

/// <summary>
/// DoNotGenerateAcw binds this type to the existing Java class instead of producing a new Android
/// callable wrapper, so objects of that Java class can be wrapped by this type.
/// </summary>
[Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickView", DoNotGenerateAcw = true)]
internal sealed class BarcodePickViewProxy : RelativeLayout, IBarcodePickView, IOwnedBy<BarcodePickView>
{
    /// <summary>
    /// The managed BarcodePickView recorded by SetOwner; the view listener redirector and the UI
    /// implementor hand this value to managed callbacks instead of the wrapper itself.
    /// </summary>
    public BarcodePickView Owner => ownershipHandler.Owner;

    private readonly OwnershipHandler<BarcodePickView> ownershipHandler = new();

    /// <summary>
    /// Explicit implementation, so the owner can only be set through the IOwnedBy interface, not as
    /// a public member of this class.
    /// </summary>
    void IOwnedBy<BarcodePickView>.SetOwner(BarcodePickView owner) => ownershipHandler.SetOwner(owner);

    /// <summary>
    /// Maps each managed action listener to the redirector made for it. Removal must hand the Java
    /// view the same redirector object that was added; creating a new one would give a different
    /// Java object.
    /// </summary>
    private readonly Dictionary<IBarcodePickActionListener, IBarcodePickActionListenerProxy> listeners = new();

    /// <summary>
    /// JNI class handle of the bound Java class, taken from the same peer table as ThresholdClass.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// Unwraps each managed argument to its Java proxy. A null context becomes a Java null through
    /// the null-conditional; mode and settings are dereferenced directly, so null throws
    /// NullReferenceException, and an Implementation of another type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public static BarcodePickViewProxy Create(ViewGroup parentView, DataCaptureContext dataCaptureContext, BarcodePick mode, BarcodePickViewSettings settings) =>
        CreateProxy(
            parentView,
            dataCaptureContext?.Implementation as DataCaptureContextProxy,
            ((BarcodePickProxy)mode.Implementation),
            ((BarcodePickViewSettingsProxy)settings.Implementation)
        );

    /// <summary>
    /// Same as the overload above with camera settings added; they are unwrapped the same way, so a
    /// null cameraSettings throws as mode and settings do.
    /// </summary>
    public static BarcodePickViewProxy Create(ViewGroup parentView, DataCaptureContext dataCaptureContext, BarcodePick mode, BarcodePickViewSettings settings, CameraSettings cameraSettings) =>
        CreateProxy(
            parentView,
            dataCaptureContext?.Implementation as DataCaptureContextProxy,
            ((BarcodePickProxy)mode.Implementation),
            ((BarcodePickViewSettingsProxy)settings.Implementation),
            ((CameraSettingsProxy)cameraSettings.Implementation)
        );

    /// <summary>
    /// These lifecycle methods forward straight to the Java view with no managed state or checks.
    /// </summary>
    public void Start() => StartProxy();

    public void Stop() => StopProxy();

    public void OnResume() => OnResumeProxy();

    public void OnPause() => OnPauseProxy();

    public void OnDestroy() => OnDestroyProxy();

    public void Freeze() => FreezeProxy();

    public void Reset() => ResetProxy();

    /// <summary>
    /// Wraps the listener in a redirector on first use and reuses it on later calls, so a listener
    /// added twice passes the same Java object to the Java view both times.
    /// </summary>
    public void AddActionListener(IBarcodePickActionListener listener)
    {
        ArgumentNullException.ThrowIfNull(listener);

        if (!listeners.TryGetValue(listener, out IBarcodePickActionListenerProxy proxy))
        {
            proxy = new BarcodePickActionListenerRedirector(listener);
            listeners[listener] = proxy;
        }
        AddActionListenerProxy(proxy);
    }

    /// <summary>
    /// Only listeners added through AddActionListener are found; any other listener is ignored. A
    /// null listener throws ArgumentNullException from the dictionary lookup.
    /// </summary>
    public void RemoveActionListener(IBarcodePickActionListener listener)
    {
        if (listeners.TryGetValue(listener, out var proxy))
        {
            // The Java side is told first, then the cache entry is dropped; a later add of the
            // same listener creates a fresh redirector.
            RemoveActionListenerProxy(proxy);
            listeners.Remove(listener);
        }
    }

    /// <summary>
    /// The view holds one listener: each call replaces the previously registered one rather than
    /// adding another.
    /// </summary>
    public void AddListener(IBarcodePickViewListener listener)
    {
        ArgumentNullException.ThrowIfNull(listener);

        ListenerProxy = new BarcodePickViewListenerRedirector(listener);
    }

    /// <summary>
    /// Clears the slot without comparing the argument to the listener currently held.
    /// </summary>
    public void RemoveListener(IBarcodePickViewListener listener) => ListenerProxy = null;

    /// <summary>
    /// Static query answered by the Java class, not by any view instance.
    /// </summary>
    public static bool HardwareTriggerSupported => HardwareTriggerSupportedProxy;

    internal static unsafe bool HardwareTriggerSupportedProxy
    {
        [Register("getHardwareTriggerSupported", "()Z", "")]
        get
        {
            const string __id = "getHardwareTriggerSupported.()Z";
            // Calls the static Java getter with no arguments and returns the Java boolean
            // directly.
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
            return __rm;
        }
    }

    /// <summary>
    /// Java-side slot for the single view listener. A null value is passed to Java as a null
    /// reference, which is how RemoveListener clears it.
    /// </summary>
    internal unsafe IBarcodePickViewListenerProxy ListenerProxy
    {
        [Register("getListener", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;", "")]
        get
        {
            const string __id = "getListener.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // TransferLocalRef lets the wrapper take over the JNI local reference returned by the
            // call, so it is released once wrapped.
            return Java.Lang.Object.GetObject<IBarcodePickViewListenerProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        [Register("setListener", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;)V", "")]
        set
        {
            const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the managed wrapper reachable until the JNI call has returned, so its
                // handle cannot be collected while Java is still using the argument.
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Shared by the add and remove accessors below through ref, so both work on the same
    /// implementor instance that carries the finish-button handlers.
    /// </summary>
    private BarcodePickViewUiListenerImplementor? implementorBarcodePickViewUiListener;

    public event EventHandler<FinishButtonTappedEventArgs> FinishButtonTapped
    {
        // The helper is given the implementor field, a factory for it and AddUiListener to install
        // it on the Java view; the handler itself is attached to the implementor's
        // OnFinishButtonTappedHandler.
        add => EventHelper.AddEventHandler<IBarcodePickViewUiListenerProxy, BarcodePickViewUiListenerImplementor>(
            ref implementorBarcodePickViewUiListener,
            CreateBarcodePickViewUiListenerImplementor,
            AddUiListener,
            h => h.OnFinishButtonTappedHandler += value);
        // Removal mirrors the add: IsEmpty is passed as the test for whether the implementor still
        // has handlers, with RemoveUiListener as the call that takes it off the Java view.
        remove => EventHelper.RemoveEventHandler<IBarcodePickViewUiListenerProxy, BarcodePickViewUiListenerImplementor>(
            ref implementorBarcodePickViewUiListener,
            BarcodePickViewUiListenerImplementor.IsEmpty,
            RemoveUiListener,
            h => h.OnFinishButtonTappedHandler -= value);
    }

    /// <summary>
    /// The Java view takes a single UI listener, so installing the implementor replaces any UI
    /// listener set before.
    /// </summary>
    private void AddUiListener(IBarcodePickViewUiListenerProxy listenerProxy) => UiListenerProxy = listenerProxy;

    /// <summary>
    /// Clears the slot regardless of which proxy is passed.
    /// </summary>
    private void RemoveUiListener(IBarcodePickViewUiListenerProxy listenerProxy) => UiListenerProxy = null;

    private BarcodePickViewUiListenerImplementor CreateBarcodePickViewUiListenerImplementor()
    {
        // Owner is evaluated once here, when the implementor is built, and passed to its
        // constructor.
        return new BarcodePickViewUiListenerImplementor(Owner);
    }

    /// <summary>
    /// Java-side slot for the single UI listener, read and written with the same handle conversion
    /// as ListenerProxy.
    /// </summary>
    internal unsafe IBarcodePickViewUiListenerProxy UiListenerProxy
    {
        [Register("getUiListener", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener;", "")]
        get
        {
            const string __id = "getUiListener.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<IBarcodePickViewUiListenerProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        [Register("setUiListener", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener;)V", "")]
        set
        {
            const string __id = "setUiListener.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Wrapping constructor, used when a Java object handle is turned into this type, as GetObject
    /// does in CreateProxy; transfer says whether the wrapper takes over the given reference.
    /// </summary>
    internal BarcodePickViewProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Peer table for the bound Java class; it resolves the Java method named by each __id string,
    /// and every JNI call in this class goes through it.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/ui/BarcodePickView", typeof(BarcodePickViewProxy));

    [Register("addActionListener", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickActionListener;)V", "")]
    internal unsafe void AddActionListenerProxy(IBarcodePickActionListenerProxy listener)
    {
        const string __id = "addActionListener.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickActionListener;)V";
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null listener becomes IntPtr.Zero, which Java receives as null.
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }
        finally
        {
            GC.KeepAlive(listener);
        }
    }

    [Register("freeze", "()V", "")]
    internal unsafe void FreezeProxy()
    {
        const string __id = "freeze.()V";
        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
    }

    /// <summary>
    /// Calls the static Java factory with four object arguments; any null argument is sent as a
    /// Java null rather than rejected here.
    /// </summary>
    [Register("newInstance", "(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;", "")]
    internal static unsafe BarcodePickViewProxy CreateProxy(ViewGroup parentView, DataCaptureContextProxy dataCaptureContext, BarcodePickProxy mode, BarcodePickViewSettingsProxy settings)
    {
        const string __id = "newInstance.(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;";
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parentView).Handle);
            __args[1] = new JniArgumentValue((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dataCaptureContext).Handle);
            __args[2] = new JniArgumentValue((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object)mode).Handle);
            __args[3] = new JniArgumentValue((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object)settings).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // The returned local reference is handed to GetObject, which yields the managed
            // wrapper for the new Java view.
            return Java.Lang.Object.GetObject<BarcodePickViewProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            // All four arguments are kept alive to the end of the call, even when an exception is
            // thrown, so no wrapper is collected while Java holds its handle.
            GC.KeepAlive(parentView);
            GC.KeepAlive(dataCaptureContext);
            GC.KeepAlive(mode);
            GC.KeepAlive(settings);
        }
    }

    /// <summary>
    /// Five-argument factory that also passes camera settings; otherwise identical to the overload
    /// above.
    /// </summary>
    [Register("newInstance", "(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings;Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;", "")]
    internal static unsafe BarcodePickViewProxy CreateProxy(ViewGroup parentView, DataCaptureContextProxy dataCaptureContext, BarcodePickProxy mode, BarcodePickViewSettingsProxy settings, CameraSettingsProxy cameraSettings)
    {
        const string __id = "newInstance.(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings;Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;";
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[5];
            __args[0] = new JniArgumentValue((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parentView).Handle);
            __args[1] = new JniArgumentValue((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dataCaptureContext).Handle);
            __args[2] = new JniArgumentValue((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object)mode).Handle);
            __args[3] = new JniArgumentValue((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object)settings).Handle);
            __args[4] = new JniArgumentValue((cameraSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cameraSettings).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return Java.Lang.Object.GetObject<BarcodePickViewProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            GC.KeepAlive(parentView);
            GC.KeepAlive(dataCaptureContext);
            GC.KeepAlive(mode);
            GC.KeepAlive(settings);
            GC.KeepAlive(cameraSettings);
        }
    }

    /// <summary>
    /// Gives the base Java.Lang.Object this class's peer table for the members it invokes.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// ThresholdClass and ThresholdType identify the bound Java class and managed type to the base
    /// Java.Lang.Object.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// These lifecycle calls take no arguments and invoke the Java method nonvirtually, so a Java
    /// subclass override is not reached through them.
    /// </summary>
    [Register("onDestroy", "()V", "")]
    internal unsafe void OnDestroyProxy()
    {
        const string __id = "onDestroy.()V";
        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
    }

    [Register("onPause", "()V", "")]
    internal unsafe void OnPauseProxy()
    {
        const string __id = "onPause.()V";
        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
    }

    [Register("onResume", "()V", "")]
    internal unsafe void OnResumeProxy()
    {
        const string __id = "onResume.()V";
        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
    }

    /// <summary>
    /// Counterpart of AddActionListenerProxy; it must receive the same redirector object that was
    /// added, which the listeners cache supplies.
    /// </summary>
    [Register("removeActionListener", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickActionListener;)V", "")]
    internal unsafe void RemoveActionListenerProxy(IBarcodePickActionListenerProxy listener)
    {
        const string __id = "removeActionListener.(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickActionListener;)V";
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }
        finally
        {
            GC.KeepAlive(listener);
        }
    }

    [Register("reset", "()V", "")]
    public unsafe void ResetProxy()
    {
        const string __id = "reset.()V";
        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
    }

    [Register("start", "()V", "")]
    internal unsafe void StartProxy()
    {
        const string __id = "start.()V";
        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
    }

    [Register("stop", "()V", "")]
    internal unsafe void StopProxy()
    {
        const string __id = "stop.()V";
        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
    }
}
