/*
 * Wraps a Java camera object through JNI so managed code can query and control it, with the public
 * API converting managed enums and settings into Java proxies through ToNative/FromNative and the
 * Implementation cast. Frame and torch listeners are wrapped in redirector objects kept in
 * dictionaries, so that the same Java object is passed on removal as on registration. The three
 * events share one implementor per listener kind: it is created lazily and registered through
 * AddListenerProxy or AddTorchListenerProxy. The async methods turn Java completion callbacks into
 * Tasks through a TaskCompletionSource. Owner is read when a frame listener redirector is created,
 * so it should hold the managed Camera before AddListener is called.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Evsanix.DataCapture.Core.Common.Async.Platform.Android;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.Source.Internals;
using Evsanix.DataCapture.Core.Source.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
 using Java.Interop;
 using System.Diagnostics.CodeAnalysis;
 using Runnable = Java.Lang.Runnable;

namespace Evsanix.DataCapture.Core.Source.Platform.Android {
  /// <summary>
  /// Binds the existing Java class com/evsanix/datacapture/core/source/Camera. DoNotGenerateAcw
  /// means no Java wrapper class is generated, so instances only wrap objects created on the Java
  /// side.
  /// </summary>
  [Register ("com/evsanix/datacapture/core/source/Camera", DoNotGenerateAcw=true)]
  public sealed class CameraProxy : Java.Lang.Object, Evsanix.DataCapture.Core.Source.Internals.ICamera, IFrameSource, Evsanix.DataCapture.Common.Internals.IOwner<Camera>, IFrameSourceProxy {

    /// <summary>
    /// Resolves Java methods by "name.signature" keys against the Camera class. Every proxy member
    /// below goes through this one instance, both static and instance methods.
    /// </summary>
    private static readonly JniPeerMembers _members =
      new XAPeerMembers("com/evsanix/datacapture/core/source/Camera", typeof(CameraProxy));

    /// <summary>
    /// Maps each managed listener to the redirector created for it. RemoveListener leaves the entry
    /// in place, so adding the same listener again reuses the existing redirector.
    /// </summary>
    private readonly Dictionary<IFrameSourceListener, IFrameSourceListenerProxy> listeners =
      new Dictionary<IFrameSourceListener, IFrameSourceListenerProxy>();

    /// <summary>
    /// Maps each managed torch listener to its redirector. Entries are removed in
    /// RemoveTorchListener, so a later add creates a fresh redirector.
    /// </summary>
    private readonly Dictionary<ITorchListener, ITorchListenerProxy> torchListeners =
      new Dictionary<ITorchListener, ITorchListenerProxy>();

    /// <summary>
    /// This one implementor serves both FrameOutput and StateChanged. It is null until the first
    /// handler subscribes through EventHelper.
    /// </summary>
    private FrameSourceListenerImplementor? implementor_AddFrameSourceListener;
    private TorchListenerImplementor? implementor_AddTorchStateListener;

    /// <summary>
    /// Wraps an existing Java reference. transfer tells the runtime whether this wrapper takes
    /// ownership of the handle; the static factories below pass TransferLocalRef.
    /// </summary>
    internal CameraProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
    }

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// ThresholdClass and ThresholdType tell the binding runtime where this managed type stops in
    /// the Java class hierarchy when it dispatches calls.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Given to each FrameSourceListenerRedirector when it is constructed. A redirector made while
    /// this is still unset receives null.
    /// </summary>
    public Camera Owner { get; set; } = null!;

    /// <summary>
    /// Queries Java on each read and converts the result with FromNative; nothing is cached.
    /// </summary>
    public Evsanix.DataCapture.Core.Source.CameraPosition Position => PositionProxy.FromNative();

    /// <summary>
    /// Reads and writes both go straight to Java. A value set here is only seen on the next get if
    /// Java keeps it.
    /// </summary>
    public Evsanix.DataCapture.Core.Source.TorchState DesiredTorchState {
      get => DesiredTorchStateProxy.FromNative();
      set => SetDesiredTorchState(value.ToNative());
    }

    public Evsanix.DataCapture.Core.Source.FrameSourceState DesiredState => DesiredStateProxy.FromNative();

    public Evsanix.DataCapture.Core.Source.FrameSourceState CurrentState => CurrentStateProxy.FromNative();

    /// <summary>
    /// When the listener is already registered, its stored redirector is reused and Java
    /// addListener is still called. For example, adding listener A twice creates one redirector but
    /// makes two addListener calls with that same object.
    /// </summary>
    public void AddListener(IFrameSourceListener? listener) {
      IFrameSourceListenerProxy? listenerProxy = null;
      if (listener != null && !listeners.TryGetValue(listener, out listenerProxy)) {
        listenerProxy = new FrameSourceListenerRedirector(listener, Owner);
        listeners[listener] = listenerProxy;
      }

      AddListenerProxy(listenerProxy);
    }

    /// <summary>
    /// A null or unknown listener does nothing. Otherwise the stored redirector is handed to Java
    /// so that it gets back the exact object it was given at registration.
    /// </summary>
    public void RemoveListener(IFrameSourceListener? listener) {
      if (listener != null && listeners.TryGetValue(listener, out var redirectror)) {
        RemoveListenerProxy(redirectror);
      }
    }

    /// <summary>
    /// The Task finishes only when Java invokes the BoolCallback, and it takes the bool that Java
    /// passes. If the callback never runs, the Task never completes.
    /// </summary>
    public Task<bool> SwitchToDesiredStateAsync(Evsanix.DataCapture.Core.Source.FrameSourceState state) {
      var tcs = new TaskCompletionSource<bool>();
      SwitchToDesiredStateProxy(state.ToNative(), new BoolCallback(obj_ => {
        tcs.SetResult(obj_);
      }));
      return tcs.Task;
    }

    /// <summary>
    /// Calls Java's static no-argument getDefaultCamera. The result is a wrapper around whatever
    /// Java returns.
    /// </summary>
    public static CameraProxy? GetDefaultCamera() {
      var camera = DefaultCameraProxy;
      return camera;
    }

    /// <summary>
    /// A null settings falls back to the no-argument overload. Otherwise settings.Implementation
    /// must be a CameraSettingsProxy, or the cast throws InvalidCastException.
    /// </summary>
    public static CameraProxy? GetDefaultCamera(CameraSettings? settings) {
      CameraProxy? camera = null;
      if (settings != null) {
        camera = GetDefaultCameraProxy((CameraSettingsProxy)settings.Implementation);
      } else {
        camera = GetDefaultCamera();
      }
      return camera;
    }

    /// <summary>
    /// Converts the managed position to its Java proxy before the static lookup.
    /// </summary>
    public static CameraProxy? GetCamera(Evsanix.DataCapture.Core.Source.CameraPosition position) {
      var camera = GetCameraProxy(position.ToNative());
      return camera;
    }

    /// <summary>
    /// settings is dereferenced without a null check, so a null value throws before Java is
    /// reached.
    /// </summary>
    public static CameraProxy? GetCamera(Evsanix.DataCapture.Core.Source.CameraPosition position, CameraSettings settings) {
      var camera = GetCameraProxy(position.ToNative(), (CameraSettingsProxy)settings.Implementation);
      return camera;
    }

    /// <summary>
    /// The Task completes with true only when Java runs the Runnable passed as whenDone. The Task's
    /// result type is hidden behind the non-generic Task.
    /// </summary>
    public Task ApplySettingsAsync(CameraSettings settings) {
      TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
      ApplySettingsProxy((CameraSettingsProxy)settings.Implementation, new Runnable(() => {
        tcs.SetResult(true);
      }));
      return tcs.Task;
    }

    public void AddTorchListener(ITorchListener? listener) {
      ITorchListenerProxy? torchProxy = null;
      // Unlike AddListener, Java is called only when the listener is not already registered.
      if (listener != null && !torchListeners.TryGetValue(listener, out torchProxy)) {
        torchProxy = new TorchListenerRedirector(listener);
        torchListeners[listener] = torchProxy;
        AddTorchListenerProxy(torchProxy);
      }
    }

    /// <summary>
    /// The listener is unregistered from Java first and then dropped from the dictionary, so adding
    /// it again later creates and registers a new redirector.
    /// </summary>
    public void RemoveTorchListener(ITorchListener? listener) {
      if (listener != null && torchListeners.TryGetValue(listener, out var torchProxy)) {
        RemoveTorchListenerProxy(torchProxy);
        torchListeners.Remove(listener);
      }
    }

    /// <summary>
    /// EventHelper receives the shared implementor field by ref, together with a factory and
    /// AddListenerProxy for adding and the IsEmpty test and RemoveListenerProxy for removing.
    /// Whether one Java listener is registered therefore follows whether any handler remains on the
    /// implementor.
    /// </summary>
    public event EventHandler<FrameOutputEventArgs>? FrameOutput {
      add => EventHelper.AddEventHandler<IFrameSourceListenerProxy, FrameSourceListenerImplementor>(ref implementor_AddFrameSourceListener, CreateFrameSourceListenerImplementor, AddListenerProxy, __h => __h.OnFrameOutputHandler += value);
      remove => EventHelper.RemoveEventHandler<IFrameSourceListenerProxy, FrameSourceListenerImplementor>(ref implementor_AddFrameSourceListener, FrameSourceListenerImplementor.IsEmpty, __v => RemoveListenerProxy(__v), __h => __h.OnFrameOutputHandler -= value);
    }

    /// <summary>
    /// Uses the same implementor field as FrameOutput. One Java listener carries both events, and
    /// removing the last handler of one event leaves it registered while the other still has
    /// handlers.
    /// </summary>
    public event EventHandler<FrameSourceStateChangedEventArgs>? StateChanged {
      add => EventHelper.AddEventHandler<IFrameSourceListenerProxy, FrameSourceListenerImplementor>(ref implementor_AddFrameSourceListener, CreateFrameSourceListenerImplementor, AddListenerProxy, __h => __h.OnStateChangedHandler += value);
      remove => EventHelper.RemoveEventHandler<IFrameSourceListenerProxy, FrameSourceListenerImplementor>(ref implementor_AddFrameSourceListener, FrameSourceListenerImplementor.IsEmpty, __v => RemoveListenerProxy(__v), __h => __h.OnStateChangedHandler -= value);
    }

    /// <summary>
    /// Passes this camera to the implementor, which is created the first time either frame event
    /// gets a handler.
    /// </summary>
    FrameSourceListenerImplementor? CreateFrameSourceListenerImplementor() {
      return new FrameSourceListenerImplementor(this);
    }

    /// <summary>
    /// Works apart from the torchListeners dictionary: the implementor is registered directly
    /// through AddTorchListenerProxy, with its own shared field.
    /// </summary>
    public event EventHandler<TorchEventArgs>? TorchStateChanged {
      add => EventHelper.AddEventHandler<ITorchListenerProxy, TorchListenerImplementor>(ref implementor_AddTorchStateListener, CreateTorchListenerImplementor, AddTorchListenerProxy, __h => __h.Handler += value);
      remove => EventHelper.RemoveEventHandler<ITorchListenerProxy, TorchListenerImplementor>(ref implementor_AddTorchStateListener, TorchListenerImplementor.IsEmpty, __v => RemoveTorchListenerProxy(__v), __h => __h.Handler -= value);
    }

    TorchListenerImplementor? CreateTorchListenerImplementor() {
      return new TorchListenerImplementor(this);
    }

    /// <summary>
    /// The JNI call returns a local reference. GetObject with TransferLocalRef hands that reference
    /// over to the returned wrapper.
    /// </summary>
    public unsafe FrameSourceState? CurrentStateProxy {
      [Register("getCurrentState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
      get {
        var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getCurrentState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;", this, null);
        return GetObject<FrameSourceState>(result.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Static lookup with no arguments, so null is passed for the argument array.
    /// </summary>
    internal static unsafe CameraProxy? DefaultCameraProxy {
      [Register("getDefaultCamera", "()Lcom/evsanix/datacapture/core/source/Camera;", "")]
      get {
        var result = _members.StaticMethods.InvokeObjectMethod("getDefaultCamera.()Lcom/evsanix/datacapture/core/source/Camera;", null);
        return GetObject<CameraProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe FrameSourceState? DesiredStateProxy {
      [Register("getDesiredState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
      get {
        var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getDesiredState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;", this, null);
        return GetObject<FrameSourceState>(result.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Unlike the state getters, this uses a nonvirtual call, which binds to the method as declared
    /// on the Camera class rather than dispatching through the object's runtime class.
    /// </summary>
    public unsafe TorchState? DesiredTorchStateProxy {
      [Register("getDesiredTorchState", "()Lcom/evsanix/datacapture/core/source/TorchState;", "")]
      get {
        var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDesiredTorchState.()Lcom/evsanix/datacapture/core/source/TorchState;", this, null);
        return GetObject<TorchState>(result.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe CameraPositionProxy? PositionProxy {
      [Register("getPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
      get {
        var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;", this, null);
        return GetObject<CameraPositionProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// A primitive boolean comes back directly, so there is no reference to take over.
    /// </summary>
    public unsafe bool TorchAvailable {
      [Register("isTorchAvailable", "()Z", "")]
      get {
        bool available = _members.InstanceMethods.InvokeAbstractBooleanMethod("isTorchAvailable.()Z", this, null);
        return available;
      }
    }

    [Register("addListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", "")]
    public unsafe void AddListenerProxy(IFrameSourceListenerProxy? listener) {
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
        _members.InstanceMethods.InvokeAbstractVoidMethod("addListener.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", this, args);
      } finally {
        GC.KeepAlive(listener);
      }
    }

    [Register("addTorchListener", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V", "")]
    internal unsafe void AddTorchListenerProxy(ITorchListenerProxy? listener) {
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("addTorchListener.(Lcom/evsanix/datacapture/core/source/TorchListener;)V", this, args);
      } finally {
        GC.KeepAlive(listener);
      }
    }

    [Register("applySettings", "(Lcom/evsanix/datacapture/core/source/CameraSettings;)V", "")]
    internal unsafe void ApplySettingsProxy(CameraSettingsProxy? settings) {
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("applySettings.(Lcom/evsanix/datacapture/core/source/CameraSettings;)V", this, args);
      } finally {
        GC.KeepAlive(settings);
      }
    }

    [Register("applySettings", "(Lcom/evsanix/datacapture/core/source/CameraSettings;Ljava/lang/Runnable;)V", "")]
    internal unsafe void ApplySettingsProxy(CameraSettingsProxy? settings, IRunnable? whenDone) {
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[2];
        args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
        args[1] = new JniArgumentValue(whenDone == null ? IntPtr.Zero : ((Java.Lang.Object)whenDone).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("applySettings.(Lcom/evsanix/datacapture/core/source/CameraSettings;Ljava/lang/Runnable;)V", this, args);
      } finally {
        GC.KeepAlive(settings);
        GC.KeepAlive(whenDone);
      }
    }

    [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/Camera;", "")]
    public static unsafe CameraProxy? FromJson(string jsonData) {
      IntPtr nativeJsonData = JNIEnv.NewString(jsonData);
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(nativeJsonData);
        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/Camera;", args);
        return GetObject<CameraProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        JNIEnv.DeleteLocalRef(nativeJsonData);
      }
    }

    [Register("getCamera", "(Lcom/evsanix/datacapture/core/source/CameraPosition;)Lcom/evsanix/datacapture/core/source/Camera;", "")]
    public static unsafe CameraProxy? GetCameraProxy(CameraPositionProxy? position) {
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(position == null ? IntPtr.Zero : position.Handle);
        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getCamera.(Lcom/evsanix/datacapture/core/source/CameraPosition;)Lcom/evsanix/datacapture/core/source/Camera;", args);
        return GetObject<CameraProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        GC.KeepAlive(position);
      }
    }

    [Register("getCamera", "(Lcom/evsanix/datacapture/core/source/CameraPosition;Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/core/source/Camera;", "")]
    public static unsafe CameraProxy? GetCameraProxy(CameraPositionProxy? position, CameraSettingsProxy? settings) {
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[2];
        args[0] = new JniArgumentValue(position == null ? IntPtr.Zero : position.Handle);
        args[1] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getCamera.(Lcom/evsanix/datacapture/core/source/CameraPosition;Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/core/source/Camera;", args);
        return GetObject<CameraProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        GC.KeepAlive(position);
        GC.KeepAlive(settings);
      }
    }

    [Register("getDefaultCamera", "(Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/core/source/Camera;", "")]
    public static unsafe CameraProxy? GetDefaultCameraProxy(CameraSettingsProxy? settings) {
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getDefaultCamera.(Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/core/source/Camera;", args);
        return GetObject<CameraProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        GC.KeepAlive(settings);
      }
    }

    [Register("removeListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", "")]
    public unsafe void RemoveListenerProxy(IFrameSourceListenerProxy? listener) {
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
        _members.InstanceMethods.InvokeAbstractVoidMethod("removeListener.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", this, args);
      } finally {
        GC.KeepAlive(listener);
      }
    }

    [Register("removeTorchListener", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V", "")]
    internal unsafe void RemoveTorchListenerProxy(ITorchListenerProxy? listener) {
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("removeTorchListener.(Lcom/evsanix/datacapture/core/source/TorchListener;)V", this, args);
      } finally {
        GC.KeepAlive(listener);
      }
    }

    [Register("setDesiredTorchState", "(Lcom/evsanix/datacapture/core/source/TorchState;)V", "")]
    public unsafe void SetDesiredTorchState(TorchState? value) {
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDesiredTorchState.(Lcom/evsanix/datacapture/core/source/TorchState;)V", this, args);
      } finally {
        GC.KeepAlive(value);
      }
    }

    [Register("switchToDesiredState", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;)V", "")]
    public unsafe void SwitchToDesiredStateProxy(FrameSourceState? state) {
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(state == null ? IntPtr.Zero : state.Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("switchToDesiredState.(Lcom/evsanix/datacapture/core/source/FrameSourceState;)V", this, args);
      } finally {
        GC.KeepAlive(state);
      }
    }

    [Register("switchToDesiredState", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;Lcom/evsanix/datacapture/core/common/async/Callback;)V", "")]
    public unsafe void SwitchToDesiredStateProxy(FrameSourceState? state, ICallback? callback) {
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[2];
        args[0] = new JniArgumentValue(state == null ? IntPtr.Zero : state.Handle);
        args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
        _members.InstanceMethods.InvokeAbstractVoidMethod("switchToDesiredState.(Lcom/evsanix/datacapture/core/source/FrameSourceState;Lcom/evsanix/datacapture/core/common/async/Callback;)V", this, args);
      } finally {
        GC.KeepAlive(state);
        GC.KeepAlive(callback);
      }
    }

    [Register("updateFromJson", "(Ljava/lang/String;)V", "")]
    public unsafe void UpdateFromJson(string jsonData) {
      IntPtr nativeJsonData = JNIEnv.NewString(jsonData);
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(nativeJsonData);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("updateFromJson.(Ljava/lang/String;)V", this, args);
      } finally {
        JNIEnv.DeleteLocalRef(nativeJsonData);
      }
    }
  }
}
