/*
 * Wraps the Java DataCaptureContext class for Android through JNI and exposes it as
 * IDataCaptureContext to the managed DataCaptureContext stored in Owner. Public managed methods
 * turn managed objects into their Java-backed proxies, via Implementation or GetProxy, and pass
 * them to the *Proxy methods. Those methods pack arguments into JniArgumentValue arrays and invoke
 * Java through the shared _members table. Listener methods keep maps from managed listeners to
 * proxy redirectors, and each event family shares one lazily attached implementor. Mode methods
 * record modes in the AddedModes and RemovedModes queues and point each mode's context at Owner,
 * so Owner should be set before modes or frame listeners are added.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Internals;
using Evsanix.DataCapture.Core.License;
using Evsanix.DataCapture.Core.Source;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Evsanix.DataCapture.Core.License.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android;

/// <summary>
/// Binds this class to the existing Java class without generating an Android callable wrapper, so
/// Java instances are only ever wrapped, never created from the managed side.
/// </summary>
[Register("com/evsanix/datacapture/core/capture/DataCaptureContext", DoNotGenerateAcw = true)]
public sealed class DataCaptureContextProxy : Java.Lang.Object, IDataCaptureContext, IOwner<DataCaptureContext>
{
    /// <summary>
    /// Resolves fields and methods by JNI name and signature on the Java class. Every static and
    /// instance call below goes through this table.
    /// </summary>
    private static readonly JniPeerMembers _members =
        new XAPeerMembers("com/evsanix/datacapture/core/capture/DataCaptureContext", typeof(DataCaptureContextProxy));

    /// <summary>
    /// The static Java call runs on first access to OpenSourceSoftwareLicenseInfo, and later reads
    /// reuse the same wrapped result.
    /// </summary>
    private readonly static Lazy<OpenSourceSoftwareLicenseInfo> openSourceSoftwareLicense = new Lazy<OpenSourceSoftwareLicenseInfo>(() =>
        new OpenSourceSoftwareLicenseInfo(GetOpenSourceSoftwareLicenseInfoProxy()));
    
    /// <summary>
    /// Maps each managed frame listener to the redirector registered with Java, so removal passes
    /// Java the same object that was added.
    /// </summary>
    private readonly Dictionary<IDataCaptureContextFrameListener, IDataCaptureContextFrameListenerProxy> frameListeners =
        new Dictionary<IDataCaptureContextFrameListener, IDataCaptureContextFrameListenerProxy>();

    /// <summary>
    /// Same mapping for context listeners. Entries are never taken out here, so re-adding a
    /// listener reuses its earlier redirector.
    /// </summary>
    private readonly Dictionary<IDataCaptureContextListener, IDataCaptureContextListenerProxy>
        contextListeners = new Dictionary<IDataCaptureContextListener, IDataCaptureContextListenerProxy>();

    /// <summary>
    /// One Java-side listener shared by the FrameProcessingStarted and FrameProcessingFinished
    /// events. It is null until a handler is first added.
    /// </summary>
    private DataCaptureContextFrameListenerImplementor implementor_AddFrameListener;

    /// <summary>
    /// One Java-side listener shared by the FrameSourceChanged, ModeAdded, ModeRemoved and
    /// StatusChanged events.
    /// </summary>
    private DataCaptureContextListenerImplementor implementor_AddContextListener;

    /// <summary>
    /// Wraps an existing Java object handle. The static factories below reach it through GetObject,
    /// which wraps returned Java references.
    /// </summary>
    internal DataCaptureContextProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Read at call time by AddMode, SetMode, AddFrameListener and the context listener factory. If
    /// it is still null, those receive null.
    /// </summary>
    public DataCaptureContext Owner { get; set; }

    /// <summary>
    /// Modes handed to Java through AddMode or SetMode, oldest first. Concurrent queues, so other
    /// threads can drain them while calls here enqueue.
    /// </summary>
    internal ConcurrentQueue<IDataCaptureMode> AddedModes { get; } = new ConcurrentQueue<IDataCaptureMode>();

    /// <summary>
    /// Modes handed over for removal. RemoveAllModes clears this queue after the Java call.
    /// </summary>
    internal ConcurrentQueue<IDataCaptureMode> RemovedModes { get; } = new ConcurrentQueue<IDataCaptureMode>();

    
    public static void Initialize(string licenseKey)
    {
        // Passes no device name or external id, and builds default settings. The returned proxy is
        // discarded; callers reach the context through GetSharedInstance.
        InitializeProxy(licenseKey,
            FrameworkInfo.Name,
            FrameworkInfo.Version,
            null,
            null,
            // ReSharper disable once RedundantCast
            (DataCaptureContextSettingsProxy)new DataCaptureContextSettings().Implementation);
    }

    public static void Initialize(string licenseKey,
        string externalId,
        string deviceName,
        DataCaptureContextSettings settings)
    {
        // A null settings argument, or one whose Implementation is not a
        // DataCaptureContextSettingsProxy, becomes null through the as-cast, and Java receives a
        // null settings reference.
        InitializeProxy(licenseKey,
            FrameworkInfo.Name,
            FrameworkInfo.Version,
            deviceName,
            externalId,
            settings?.Implementation as DataCaptureContextSettingsProxy);
    }

    /// <summary>
    /// Lazy value, so the Java call happens at most once per process.
    /// </summary>
    public static OpenSourceSoftwareLicenseInfo OpenSourceSoftwareLicenseInfo => openSourceSoftwareLicense.Value;

    /// <summary>
    /// Uses the Java builder rather than forLicenseKey, so the framework name and version are
    /// attached before the context is built.
    /// </summary>
    public static DataCaptureContextProxy ForLicenseKey(string licenseKey)
    {
        return BuilderProxy(licenseKey)
            .FrameworkNameProxy(FrameworkInfo.Name)
            .FrameworkVersionProxy(FrameworkInfo.Version)
            .BuildProxy();
    }

    /// <summary>
    /// Reads the Java static DEVICE_ID field on every call.
    /// </summary>
    public static string GetDeviceId()
    {
        return DeviceId;
    }

    /// <summary>
    /// Asks Java each time. GetObject may return an existing wrapper or a new one for the same Java
    /// object.
    /// </summary>
    public static DataCaptureContextProxy GetSharedInstance()
    {
        return SharedInstanceProxy;
    }

    /// <summary>
    /// Holds the managed source last passed to SetFrameSourceAsync. It is not read back from Java,
    /// so FrameSourceProxy can differ from it.
    /// </summary>
    public IFrameSource CurrentFrameSource { get; private set; }

    /// <summary>
    /// Set only by SetMode. AddMode leaves it unchanged, so RemoveCurrentMode does nothing after
    /// modes were only added.
    /// </summary>
    private IDataCaptureMode CurrentMode { get; set; }

    /// <summary>
    /// The returned task completes when Java runs the Runnable, not when this method returns.
    /// CurrentFrameSource is updated before the Java call in every supported case.
    /// </summary>
    public Task SetFrameSourceAsync(IFrameSource frameSource)
    {
        var tcs = new TaskCompletionSource<bool>();
        switch (frameSource)
        {
            case Camera camera:
                CurrentFrameSource = camera;
                // Camera.Implementation is expected to be a CameraProxy. Any other type throws
                // InvalidCastException after CurrentFrameSource has already changed.
                SetFrameSourceProxy((CameraProxy)camera.Implementation, new Java.Lang.Runnable(() => tcs.SetResult(true)));
                break;
            case ImageFrameSource imageFrameSource:
                CurrentFrameSource = imageFrameSource;
                SetFrameSourceProxy((ImageFrameSourceProxy)imageFrameSource.Implementation,
                    new Java.Lang.Runnable(() => tcs.SetResult(true)));
                break;
            // A null source clears the frame source on the Java side and still completes the task
            // through the callback.
            case null:
                CurrentFrameSource = null;
                SetFrameSourceProxy(null, new Java.Lang.Runnable(() => tcs.SetResult(true)));
                break;
            default:
                // Unsupported types throw before any state changes, and no task is returned.
                throw new NotSupportedException($"{frameSource.GetType().Name} type is not supported");
        }

        return tcs.Task;
    }

    public IFrameSource FrameSource => CurrentFrameSource;

    /// <summary>
    /// Each managed listener gets one redirector, reused on later calls, so repeated adds hand Java
    /// the same object.
    /// </summary>
    public void AddListener(IDataCaptureContextListener listener)
    {
        if (!contextListeners.TryGetValue(listener, out var redirector))
        {
            redirector = new DataCaptureContextListenerRedirector(listener);
            contextListeners[listener] = redirector;
        }
        
        AddListenerProxy(redirector);
    }

    /// <summary>
    /// Listeners never added, and null, are ignored. The map entry stays so a later AddListener
    /// reuses the redirector.
    /// </summary>
    public void RemoveListener(IDataCaptureContextListener listener)
    {
        if (listener != null && contextListeners.TryGetValue(listener, out var redirector))
        {
            RemoveListenerProxy(redirector);
        }
    }

    /// <summary>
    /// A null listener skips the map and passes null to Java, because redirector stays null.
    /// Non-null listeners get a redirector that is bound to the current Owner.
    /// </summary>
    public void AddFrameListener(IDataCaptureContextFrameListener listener)
    {
        IDataCaptureContextFrameListenerProxy redirector = null;
        if (listener != null && !frameListeners.TryGetValue(listener, out redirector))
        {
            redirector = new DataCaptureContextFrameListenerRedirector(listener, Owner);
            frameListeners[listener] = redirector;
        }

        AddFrameListenerProxy(redirector);
    }

    /// <summary>
    /// Mirrors RemoveListener: unknown or null listeners do nothing, and the mapping is kept for
    /// reuse.
    /// </summary>
    public void RemoveFrameListener(IDataCaptureContextFrameListener listener)
    {
        if (listener != null && frameListeners.TryGetValue(listener, out var redirector))
        {
            RemoveFrameListenerProxy(redirector);
        }
    }

    /// <summary>
    /// RequireNotNull runs before any queue change, so a null mode throws without touching state.
    /// </summary>
    public void AddMode(IDataCaptureMode mode)
    {
        var modeProxy = ArgumentValidation.RequireNotNull(mode, nameof(mode)).GetProxy();
        try
        {
            // Enqueued before the Java call, so the mode is already recorded while Java may report
            // it.
            AddedModes.Enqueue(mode);
            AddModeProxy(modeProxy);
            // Linked to the managed owner only after Java accepted the mode.
            modeProxy.SetContext(Owner);
        }
        catch
        {
            // Exceptions are caught and not rethrown. The dequeue removes the head of the queue,
            // and the mode's context is reset to null.
            AddedModes.TryDequeue(out _);
            modeProxy.SetContext(null);
        }
    }

    /// <summary>
    /// Replaces the current mode. Every mode queued in AddedModes is first moved to RemovedModes,
    /// so earlier modes count as removed.
    /// </summary>
    public void SetMode(IDataCaptureMode mode)
    {
        var modeProxy = ArgumentValidation.RequireNotNull(mode, nameof(mode)).GetProxy();
        try
        {
            // Example: with AddedModes holding A and B, setting C leaves RemovedModes with A and B
            // and AddedModes with only C.
            while (AddedModes.TryDequeue(out var addedMode))
            {
                RemovedModes.Enqueue(addedMode);
            }

            CurrentMode = mode;
            AddedModes.Enqueue(mode);
            SetModeProxy(modeProxy);
            modeProxy.SetContext(Owner);
        }
        catch
        {
            // On failure the queue head is dropped, CurrentMode is cleared and the mode is
            // unlinked. The exception is swallowed.
            AddedModes.TryDequeue(out _);
            CurrentMode = null;
            modeProxy.SetContext(null);
        }
    }

    /// <summary>
    /// Recorded in RemovedModes before the Java call. The context is cleared only after Java
    /// returns.
    /// </summary>
    public void RemoveMode(IDataCaptureMode mode)
    {
        var modeProxy = ArgumentValidation.RequireNotNull(mode, nameof(mode)).GetProxy();
        try
        {
            RemovedModes.Enqueue(mode);
            RemoveModeProxy(modeProxy);
            modeProxy.SetContext(null);
        }
        catch
        {
            // Only the RemovedModes entry is rolled back. The mode keeps its context because the
            // SetContext(null) call was not reached.
            RemovedModes.TryDequeue(out _);
        }
    }

    /// <summary>
    /// Drains AddedModes into RemovedModes, calls Java, then empties RemovedModes. There is no
    /// catch, so a Java exception leaves the drained modes in RemovedModes.
    /// </summary>
    public void RemoveAllModes()
    {
        while (AddedModes.TryDequeue(out var addedMode))
        {
            RemovedModes.Enqueue(addedMode);
        }

        RemoveAllModesProxy();
        RemovedModes.Clear();
    }

    /// <summary>
    /// Works only for a mode set through SetMode. The context is cleared and CurrentMode nulled
    /// before Java is asked to remove it.
    /// </summary>
    public void RemoveCurrentMode()
    {
        if (CurrentMode == null)
        {
            return;
        }

        try
        {
            var currentModeProxy = CurrentMode.GetProxy();
            currentModeProxy.SetContext(null);
            RemovedModes.Enqueue(CurrentMode);
            CurrentMode = null;
            RemoveCurrentModeProxy();
        }
        catch
        {
            // Removes the queue head and keeps CurrentMode null. The exception is not rethrown.
            RemovedModes.TryDequeue(out _);
            CurrentMode = null;
        }
    }

    /// <summary>
    /// Calls Java getLicenseInfo twice when a value exists, once for the null check and once to
    /// build the result, and each call wraps a fresh reference.
    /// </summary>
    public LicenseInfo LicenseInfo
    {
        get
        {
            if (LicenseInfoProxy == null)
            {
                return null;
            }

            return new LicenseInfo(LicenseInfoProxy);
        }
    }


    /// <summary>
    /// The settings must carry a DataCaptureContextSettingsProxy as Implementation, because the
    /// cast is direct.
    /// </summary>
    public void ApplySettings(DataCaptureContextSettings settings)
    {
        var settingsProxy = ((DataCaptureContextSettingsProxy)settings.Implementation);
        ApplySettingsProxy(settingsProxy);
    }

    /// <summary>
    /// Detaches the shared event implementors from Java before the base class releases this
    /// wrapper's handle. Redirectors from the listener maps are not removed here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (implementor_AddContextListener != null)
            {
                RemoveListenerProxy(implementor_AddContextListener);
            }
            
            if (implementor_AddFrameListener != null)
            {
                RemoveFrameListenerProxy(implementor_AddFrameListener);
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Both frame-processing events share implementor_AddFrameListener. The helper gets the field
    /// by ref, a factory, the Java add call and the handler hookup.
    /// </summary>
    public event global::System.EventHandler<global::Evsanix.DataCapture.Core.Capture.FrameProcessingEventArgs> FrameProcessingFinished
    {
        add {
            EventHelper.AddEventHandler<IDataCaptureContextFrameListenerProxy, DataCaptureContextFrameListenerImplementor>(ref implementor_AddFrameListener, CreateIDataCaptureContextFrameListenerImplementor, AddFrameListenerProxy, __h => __h.OnFrameProcessingFinishedHandler += value);
        }
        remove {
            // IsEmpty is passed so the helper can tell when no handlers remain and the implementor
            // can be removed from Java.
            EventHelper.RemoveEventHandler<IDataCaptureContextFrameListenerProxy, DataCaptureContextFrameListenerImplementor>(ref implementor_AddFrameListener, DataCaptureContextFrameListenerImplementor.IsEmpty, __v => RemoveFrameListenerProxy(__v), __h => __h.OnFrameProcessingFinishedHandler -= value);
        }
    }

    public event global::System.EventHandler<global::Evsanix.DataCapture.Core.Capture.FrameProcessingEventArgs> FrameProcessingStarted
    {
        add {
            EventHelper.AddEventHandler<IDataCaptureContextFrameListenerProxy, DataCaptureContextFrameListenerImplementor>(ref implementor_AddFrameListener, CreateIDataCaptureContextFrameListenerImplementor, AddFrameListenerProxy, __h => __h.OnFrameProcessingStartedHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IDataCaptureContextFrameListenerProxy, DataCaptureContextFrameListenerImplementor>(ref implementor_AddFrameListener, DataCaptureContextFrameListenerImplementor.IsEmpty, __v => RemoveFrameListenerProxy(__v), __h => __h.OnFrameProcessingStartedHandler -= value);
        }
    }

    /// <summary>
    /// The frame implementor is given this proxy. The context implementor below is given Owner
    /// instead.
    /// </summary>
    private DataCaptureContextFrameListenerImplementor CreateIDataCaptureContextFrameListenerImplementor()
    {
        return new DataCaptureContextFrameListenerImplementor(this);
    }

    /// <summary>
    /// The four context events share implementor_AddContextListener, so one Java listener serves
    /// all of them.
    /// </summary>
    public event global::System.EventHandler<global::Evsanix.DataCapture.Core.Capture.FrameSourceChangedEventArgs> FrameSourceChanged
    {
        add {
            EventHelper.AddEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor_AddContextListener, CreateIDataCaptureContextListenerImplementor, AddListenerProxy, h => h.OnFrameSourceChangedHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor_AddContextListener, DataCaptureContextListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnFrameSourceChangedHandler -= value);
        }
    }

    public event global::System.EventHandler<global::Evsanix.DataCapture.Core.Capture.ModeChangedEventArgs> ModeAdded
    {
        add {
            EventHelper.AddEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor_AddContextListener, CreateIDataCaptureContextListenerImplementor, AddListenerProxy, h => h.OnModeAddedHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor_AddContextListener, DataCaptureContextListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnModeAddedHandler -= value);
        }
    }

    public event global::System.EventHandler<global::Evsanix.DataCapture.Core.Capture.ModeChangedEventArgs> ModeRemoved
    {
        add {
            EventHelper.AddEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor_AddContextListener, CreateIDataCaptureContextListenerImplementor, AddListenerProxy, h => h.OnModeRemovedHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor_AddContextListener, DataCaptureContextListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnModeRemovedHandler -= value);
        }
    }

    public event global::System.EventHandler<global::Evsanix.DataCapture.Core.Capture.StatusChangedEventArgs> StatusChanged
    {
        add {
            EventHelper.AddEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor_AddContextListener, CreateIDataCaptureContextListenerImplementor, AddListenerProxy, h => h.OnStatusChangedHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor_AddContextListener, DataCaptureContextListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnStatusChangedHandler -= value);
        }
    }

    /// <summary>
    /// Captures Owner at creation time. Setting Owner later does not update an implementor that
    /// already exists.
    /// </summary>
    private DataCaptureContextListenerImplementor CreateIDataCaptureContextListenerImplementor()
    {
        return new DataCaptureContextListenerImplementor(Owner);
    }

    /// <summary>
    /// Used only as the Lazy factory, so the static Java getter is not called while the type
    /// initializes.
    /// </summary>
    private static OpenSourceSoftwareLicenseInfoProxy GetOpenSourceSoftwareLicenseInfoProxy()
    {
        return OpenSourceSoftwareLicenseInfoProxy;
    }

    [Register("DEVICE_ID")]
    public static string DeviceId
    {
        get
        {
            // Field key uses the JNI name.descriptor form that JniPeerMembers expects.
            var value = _members.StaticFields.GetObjectValue("DEVICE_ID.Ljava/lang/String;");
            // TransferLocalRef hands the local reference to the conversion, which releases it
            // after reading the string.
            return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Raw JNI handle of the bound Java class, shared with ThresholdClass.
    /// </summary>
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
    /// Direct binding of the Java getter and the one-argument setter. It bypasses
    /// CurrentFrameSource and the completion Runnable used by SetFrameSourceAsync.
    /// </summary>
    public unsafe IFrameSourceProxy FrameSourceProxy
    {
        [Register("getFrameSource", "()Lcom/evsanix/datacapture/core/source/FrameSource;", "")]
        get
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "getFrameSource.()Lcom/evsanix/datacapture/core/source/FrameSource;", this, null);
            // TransferLocalRef lets the wrapper take over the local reference returned by the
            // call.
            return GetObject<IFrameSourceProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setFrameSource", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V", "")]
        set
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Null becomes a null Java reference. Otherwise the proxy is cast to
                // Java.Lang.Object to read its JNI handle.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setFrameSource.(Lcom/evsanix/datacapture/core/source/FrameSource;)V", this, args);
            }
            finally
            {
                // Keeps the managed wrapper alive until Java returns, so its handle cannot be
                // finalized during the call.
                GC.KeepAlive(value);
            }
        }
    }

    public unsafe LicenseInfoProxy LicenseInfoProxy
    {
        [Register("getLicenseInfo", "()Lcom/evsanix/datacapture/core/license/LicenseInfo;", "")]
        get
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "getLicenseInfo.()Lcom/evsanix/datacapture/core/license/LicenseInfo;", this, null);
            return GetObject<LicenseInfoProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    internal static unsafe OpenSourceSoftwareLicenseInfoProxy OpenSourceSoftwareLicenseInfoProxy
    {
        [Register("getOpenSourceSoftwareLicenseInfo", "()Lcom/evsanix/datacapture/core/license/OpenSourceSoftwareLicenseInfo;", "")]
        get
        {
            // Static Java call. This is reached only through the Lazy factory in
            // openSourceSoftwareLicense.
            var result = _members.StaticMethods.InvokeObjectMethod(
                "getOpenSourceSoftwareLicenseInfo.()Lcom/evsanix/datacapture/core/license/OpenSourceSoftwareLicenseInfo;", null);
            return GetObject<OpenSourceSoftwareLicenseInfoProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    public static unsafe DataCaptureContextProxy SharedInstanceProxy
    {
        [Register("getSharedInstance", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
        get
        {
            // Backs GetSharedInstance. The Java getter runs on each access.
            var result = _members.StaticMethods.InvokeObjectMethod(
                "getSharedInstance.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", null);
            return GetObject<DataCaptureContextProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Raw binding used both by AddFrameListener, with redirectors, and by the frame events, with
    /// the shared implementor.
    /// </summary>
    [Register("addFrameListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", "")]
    public unsafe void AddFrameListenerProxy(IDataCaptureContextFrameListenerProxy listener)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                "addFrameListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", this, args);
        }
        finally
        {
            GC.KeepAlive(listener);
        }
    }

    /// <summary>
    /// Raw binding used by AddListener and by the context events.
    /// </summary>
    [Register("addListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V", "")]
    public unsafe void AddListenerProxy(IDataCaptureContextListenerProxy listener)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                "addListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V", this, args);
        }
        finally
        {
            GC.KeepAlive(listener);
        }
    }

    /// <summary>
    /// Called by AddMode after the mode is queued and before its context is set.
    /// </summary>
    [Register("addMode", "(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
    public unsafe void AddModeProxy(IDataCaptureModeProxy mode)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(mode == null ? IntPtr.Zero : ((Java.Lang.Object)mode).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                "addMode.(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", this, args);
        }
        finally
        {
            GC.KeepAlive(mode);
        }
    }

    /// <summary>
    /// Unlike the other instance bindings, this one dispatches with InvokeAbstractVoidMethod.
    /// </summary>
    [Register("applySettings", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)V", "")]
    public unsafe void ApplySettingsProxy(DataCaptureContextSettingsProxy settings)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod(
                "applySettings.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)V", this, args);
        }
        finally
        {
            GC.KeepAlive(settings);
        }
    }

    /// <summary>
    /// Returns a Java builder that ForLicenseKey configures with the framework name and version
    /// before building.
    /// </summary>
    [Register("builder", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
    internal static unsafe DataCaptureContextBuilderProxy BuilderProxy(string licenseKey)
    {
        // NewString creates a JNI local reference, which must be deleted in the finally block
        // whether or not the call throws.
        IntPtr nativeLicenseKey = JNIEnv.NewString(licenseKey);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeLicenseKey);
            var result = _members.StaticMethods.InvokeObjectMethod(
                "builder.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", args);
            return GetObject<DataCaptureContextBuilderProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeLicenseKey);
        }
    }

    /// <summary>
    /// Builds a context from the key alone, without the framework details that ForLicenseKey adds
    /// through the builder.
    /// </summary>
    [Register("forLicenseKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
    public static unsafe DataCaptureContextProxy ForLicenseKeyProxy(string licenseKey)
    {
        IntPtr nativeLicenseKey = JNIEnv.NewString(licenseKey);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeLicenseKey);
            var result = _members.StaticMethods.InvokeObjectMethod(
                "forLicenseKey.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", args);
            return GetObject<DataCaptureContextProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeLicenseKey);
        }
    }

    /// <summary>
    /// One-argument initialize. The managed Initialize overloads call the six-argument form
    /// instead.
    /// </summary>
    [Register("initialize", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
    public static unsafe DataCaptureContextProxy InitializeProxy(string licenseKey)
    {
        IntPtr nativeLicenseKey = JNIEnv.NewString(licenseKey);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeLicenseKey);
            var result = _members.StaticMethods.InvokeObjectMethod(
                "initialize.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", args);
            return GetObject<DataCaptureContextProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeLicenseKey);
        }
    }

    /// <summary>
    /// The argument order must match the JNI signature: license key, framework name, framework
    /// version, device name, external id, then settings.
    /// </summary>
    [Register("initialize", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
    public static unsafe DataCaptureContextProxy InitializeProxy(string licenseKey,
        string frameworkName,
        string frameworkVersion,
        string deviceName,
        string externalId,
        DataCaptureContextSettingsProxy settings)
    {
        // Each string becomes its own local reference. All five are deleted in the finally block,
        // after Java has copied what it needs.
        IntPtr nativeLicenseKey = JNIEnv.NewString(licenseKey);
        IntPtr nativeFrameworkName = JNIEnv.NewString(frameworkName);
        IntPtr nativeFrameworkVersion = JNIEnv.NewString(frameworkVersion);
        IntPtr nativeDeviceName = JNIEnv.NewString(deviceName);
        IntPtr nativeExternalId = JNIEnv.NewString(externalId);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[6];
            args[0] = new JniArgumentValue(nativeLicenseKey);
            args[1] = new JniArgumentValue(nativeFrameworkName);
            args[2] = new JniArgumentValue(nativeFrameworkVersion);
            args[3] = new JniArgumentValue(nativeDeviceName);
            args[4] = new JniArgumentValue(nativeExternalId);
            // Settings are passed by handle. Null becomes a null Java reference, and KeepAlive
            // below guards the wrapper during the call.
            args[5] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod(
                "initialize.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;",
                args);
            return GetObject<DataCaptureContextProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeLicenseKey);
            JNIEnv.DeleteLocalRef(nativeFrameworkName);
            JNIEnv.DeleteLocalRef(nativeFrameworkVersion);
            JNIEnv.DeleteLocalRef(nativeDeviceName);
            JNIEnv.DeleteLocalRef(nativeExternalId);
            GC.KeepAlive(settings);
        }
    }

    /// <summary>
    /// Calls Java release directly. This class does not clear its queues, maps or implementors
    /// here.
    /// </summary>
    [Register("release", "()V", "")]
    public unsafe void Release()
    {
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("release.()V", this, null);
    }

    /// <summary>
    /// Called by RemoveAllModes after AddedModes has been drained.
    /// </summary>
    [Register("removeAllModes", "()V", "")]
    public unsafe void RemoveAllModesProxy()
    {
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("removeAllModes.()V", this, null);
    }

    /// <summary>
    /// Called by RemoveCurrentMode after CurrentMode has already been nulled.
    /// </summary>
    [Register("removeCurrentMode", "()V", "")]
    public unsafe void RemoveCurrentModeProxy()
    {
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("removeCurrentMode.()V", this, null);
    }

    /// <summary>
    /// Used by RemoveFrameListener, Dispose and the frame-event remove accessors.
    /// </summary>
    [Register("removeFrameListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", "")]
    public unsafe void RemoveFrameListenerProxy(IDataCaptureContextFrameListenerProxy listener)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                "removeFrameListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", this, args);
        }
        finally
        {
            GC.KeepAlive(listener);
        }
    }

    /// <summary>
    /// Used by RemoveListener, Dispose and the context-event remove accessors.
    /// </summary>
    [Register("removeListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V", "")]
    public unsafe void RemoveListenerProxy(IDataCaptureContextListenerProxy listener)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                "removeListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V", this, args);
        }
        finally
        {
            GC.KeepAlive(listener);
        }
    }

    /// <summary>
    /// Called by RemoveMode between its enqueue and the context reset.
    /// </summary>
    [Register("removeMode", "(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
    public unsafe void RemoveModeProxy(IDataCaptureModeProxy mode)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(mode == null ? IntPtr.Zero : ((Java.Lang.Object)mode).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                "removeMode.(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", this, args);
        }
        finally
        {
            GC.KeepAlive(mode);
        }
    }

    /// <summary>
    /// whenDone is the Runnable that SetFrameSourceAsync uses to complete its task. Both arguments
    /// are kept alive until Java returns.
    /// </summary>
    [Register("setFrameSource", "(Lcom/evsanix/datacapture/core/source/FrameSource;Ljava/lang/Runnable;)V", "")]
    public unsafe void SetFrameSourceProxy(IFrameSourceProxy frameSource, Java.Lang.IRunnable whenDone)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(frameSource == null ? IntPtr.Zero : ((Java.Lang.Object)frameSource).Handle);
            args[1] = new JniArgumentValue(whenDone == null ? IntPtr.Zero : ((Java.Lang.Object)whenDone).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                "setFrameSource.(Lcom/evsanix/datacapture/core/source/FrameSource;Ljava/lang/Runnable;)V", this, args);
        }
        finally
        {
            GC.KeepAlive(frameSource);
            GC.KeepAlive(whenDone);
        }
    }

    /// <summary>
    /// Called by SetMode after the queues are updated and CurrentMode is set.
    /// </summary>
    [Register("setMode", "(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
    public unsafe void SetModeProxy(IDataCaptureModeProxy mode)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(mode == null ? IntPtr.Zero : ((Java.Lang.Object)mode).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                "setMode.(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", this, args);
        }
        finally
        {
            GC.KeepAlive(mode);
        }
    }
}
