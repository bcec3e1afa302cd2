/*
 * Exposes a Java `BarcodeFind` object through the managed `IBarcodeFind` interface on Android,
 * forwarding every operation over JNI. The managed-facing members (listeners, settings, item list,
 * transformer, feedback and events) turn managed objects into their proxy peers and pass them to
 * the binding methods in the Java binding region. Listener state lives in two places. A dictionary
 * pairs each managed listener with one redirector. A single implementor field is shared by all
 * three events and registered through `AddListenerProxy`. The context given to `SetContext` is
 * kept only on the managed side, while `DataCaptureContext` reads and writes the Java side.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Java.Interop;

using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Barcode.Find.Feedback;
using Evsanix.DataCapture.Barcode.Find.Feedback.Platform.Android;

using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
  [Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFind", DoNotGenerateAcw = true)]
  internal sealed class BarcodeFindProxy : Java.Lang.Object, IBarcodeFind, IOwner<BarcodeFind>, Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy
  {
    /// <summary>
    /// Read by `CreateBarcodeFindListenerImplementor`, so the implementor receives whatever `Owner`
    /// holds when the first event handler is attached.
    /// </summary>
    public BarcodeFind Owner { get; set; }

    /// <summary>
    /// Returns the value stored by `SetContext`, not the Java-side context; the
    /// `DataCaptureContext` property queries Java instead.
    /// </summary>
    public Evsanix.DataCapture.Core.Capture.DataCaptureContext Context
    {
      get { return dataCaptureContext; }
    }

    public BarcodeFindFeedback Feedback
    {
      // Wraps the Java feedback on first read and caches the wrapper, so later reads reuse it
      // without asking Java again.
      get
      {
        if (feedback == null)
        {
          feedback = new BarcodeFindFeedback(FeedbackProxy);
        }
        return feedback;
      }
      set
      {
        // The Java side is updated before the cache, so if the cast or the JNI call throws, the
        // cached wrapper is left unchanged; a null value throws when `Implementation` is read.
        FeedbackProxy = (BarcodeFindFeedbackProxy)value.Implementation;
        feedback = value;
      }
    }

    /// <summary>
    /// Pairs each managed listener with its redirector so that `RemoveListener` can hand Java the
    /// same peer object that was added.
    /// </summary>
    readonly Dictionary<IBarcodeFindListener, IBarcodeFindListenerProxy> listeners = new Dictionary<IBarcodeFindListener, IBarcodeFindListenerProxy>();

    public void AddListener(IBarcodeFindListener listener)
    {
      ArgumentValidation.RequireNotNull(listener, nameof(listener));
      IBarcodeFindListenerProxy proxy;
      // A listener that is already known reuses its redirector, so adding it again passes the same
      // proxy to Java rather than a new one.
      if (!listeners.TryGetValue(listener, out proxy) || proxy == null) {
        proxy = new BarcodeFindListenerRedirector(listener);
        listeners[listener] = proxy;
      }

      AddListenerProxy(proxy);
    }

    /// <summary>
    /// A null or unknown listener is ignored; after removal the entry is dropped, so a later add
    /// builds a fresh redirector.
    /// </summary>
    public void RemoveListener(IBarcodeFindListener listener)
    {
      IBarcodeFindListenerProxy proxy;
      if (listener != null && listeners.TryGetValue(listener, out proxy)) {
        RemoveListenerProxy(proxy);
        listeners.Remove(listener);
      }
    }

    /// <summary>
    /// The settings are applied synchronously, and the returned task is already complete; a null
    /// argument throws when `Implementation` is read.
    /// </summary>
    public Task ApplySettingsAsync(BarcodeFindSettings settings)
    {
      ApplySettingsProxy((BarcodeFindSettingsProxy)settings.Implementation);
      return Task.CompletedTask;
    }

    /// <summary>
    /// Every item's `Implementation` must be a `BarcodeFindItemProxy`, or the cast throws; the list
    /// is built before being converted to a Java set.
    /// </summary>
    public void SetItemList(ICollection<BarcodeFindItem> items)
    {
      SetItemListProxy(items.Select(i => (BarcodeFindItemProxy)i.Implementation).ToList());
    }

    /// <summary>
    /// Holds the latest redirector, keeping the managed object reachable from this proxy; each
    /// `SetTransformer` call replaces it.
    /// </summary>
    BarcodeFindTransformerRedirector transformerRedirector;

    public void SetTransformer(IBarcodeFindTransformer transformer)
    {
      // A new redirector is made on every call, even for the same transformer, and a null
      // transformer is wrapped rather than passed to Java as null.
      transformerRedirector = new BarcodeFindTransformerRedirector(transformer);
      SetTransformerProxy(transformerRedirector);
    }

    Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext;

    void Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy.SetContext(Evsanix.DataCapture.Core.Capture.DataCaptureContext context)
    {
      dataCaptureContext = context;
    }

    private BarcodeFindFeedback feedback;

    #region Events

    /// <summary>
    /// One implementor is shared by `SearchStarted`, `SearchPaused` and `SearchStopped`. Each add
    /// and remove passes this field by reference, together with the factory and the register or
    /// unregister method.
    /// </summary>
    BarcodeFindListenerImplementor implementor_BarcodeFindListener;
    public event EventHandler SearchStarted
    {
      add
      {
        EventHelper.AddEventHandler(ref implementor_BarcodeFindListener, CreateBarcodeFindListenerImplementor, AddListenerProxy, h => h.OnSearchStartedHandler += value);
      }
      remove
      {
        EventHelper.RemoveEventHandler(ref implementor_BarcodeFindListener, BarcodeFindListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnSearchStartedHandler -= value);
      }
    }
    public event EventHandler<BarcodeFindEventArgs> SearchPaused
    {
      add
      {
        EventHelper.AddEventHandler(ref implementor_BarcodeFindListener, CreateBarcodeFindListenerImplementor, AddListenerProxy, h => h.OnSearchPausedHandler += value);
      }
      remove
      {
        EventHelper.RemoveEventHandler(ref implementor_BarcodeFindListener, BarcodeFindListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnSearchPausedHandler -= value);
      }
    }
    public event EventHandler<BarcodeFindEventArgs> SearchStopped
    {
      add
      {
        EventHelper.AddEventHandler(ref implementor_BarcodeFindListener, CreateBarcodeFindListenerImplementor, AddListenerProxy, h => h.OnSearchStoppedHandler += value);
      }
      remove
      {
        EventHelper.RemoveEventHandler(ref implementor_BarcodeFindListener, BarcodeFindListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnSearchStoppedHandler -= value);
      }
    }

    /// <summary>
    /// Factory handed to `EventHelper` for building the shared implementor.
    /// </summary>
    BarcodeFindListenerImplementor CreateBarcodeFindListenerImplementor()
    {
      return new BarcodeFindListenerImplementor(Owner);
    }

    #endregion

    #region Java binding

    /// <summary>
    /// Binds the Java class name to this managed type; every JNI call below resolves its method IDs
    /// through it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/find/capture/BarcodeFind", typeof(BarcodeFindProxy));

    internal static IntPtr class_ref
    {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
    {
      get { return _members; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType
    {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java reference; `transfer` states whether this object takes over that
    /// reference.
    /// </summary>
    internal BarcodeFindProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Creates a new Java `BarcodeFind` from the given settings, starting from an empty handle.
    /// </summary>
    [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings;)V", "")]
    public unsafe BarcodeFindProxy(BarcodeFindSettingsProxy settings) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      const string signature = "(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings;)V";

      // If the base constructor already attached a handle, the Java object exists, so no second
      // instance is created.
      if (Handle != IntPtr.Zero)
      {
        return;
      }

      try
      {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
        // `StartCreateInstance` allocates the Java object; the local reference is handed to
        // `SetHandle` before `FinishCreateInstance` runs the Java constructor on it.
        var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
        SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance(signature, this, args);
      }
      finally
      {
        // Keeps the settings peer alive until the JNI call returns, so the handle passed in `args`
        // stays valid.
        GC.KeepAlive(settings);
      }
    }

    public unsafe Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy DataCaptureContext
    {
      [Register("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
      get
      {
        // `InvokeAbstract...` dispatches virtually on the Java object, whereas the
        // `InvokeNonvirtual...` calls below run exactly the bound class's implementation.
        const string id = "getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";
        var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
        // The returned local reference is transferred to the wrapper, which takes over releasing
        // it.
        return GetObject<Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("_setDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
      set
      {
        const string id = "_setDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V";
        try
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          // Null is sent to Java as a zero handle, which clears the context on the Java side.
          args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
          _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, args);
        }
        finally
        {
          // Same lifetime rule as the constructor: the value's handle must stay valid during the
          // call.
          GC.KeepAlive(value);
        }
      }
    }

    public unsafe bool Enabled
    {
      [Register("isEnabled", "()Z", "")]
      get
      {
        const string id = "isEnabled.()Z";
        return _members.InstanceMethods.InvokeAbstractBooleanMethod(id, this, null);
      }
      [Register("setEnabled", "(Z)V", "")]
      set
      {
        const string id = "setEnabled.(Z)V";
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        // The bool is marshalled directly as a JNI `jboolean` argument.
        args[0] = new JniArgumentValue(value);
        _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, args);
      }
    }

    public unsafe BarcodeFindFeedbackProxy FeedbackProxy
    {
      [Register("getFeedback", "()Lcom/evsanix/datacapture/barcode/find/feedback/BarcodeFindFeedback;", "")]
      get
      {
        const string id = "getFeedback.()Lcom/evsanix/datacapture/barcode/find/feedback/BarcodeFindFeedback;";
        // Called nonvirtually, and read by the `Feedback` getter when it builds its cached
        // wrapper.
        var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
        return GetObject<BarcodeFindFeedbackProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setFeedback", "(Lcom/evsanix/datacapture/barcode/find/feedback/BarcodeFindFeedback;)V", "")]
      set
      {
        const string id = "setFeedback.(Lcom/evsanix/datacapture/barcode/find/feedback/BarcodeFindFeedback;)V";
        try
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
        }
        finally
        {
          GC.KeepAlive(value);
        }
      }
    }

    /// <summary>
    /// A static call on the class, needing no instance; each read returns a new wrapper for the
    /// Java result.
    /// </summary>
    public static unsafe Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy RecommendedCameraSettingsProxy
    {
      [Register("getRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
      get
      {
        const string id = "getRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;";
        var reference = _members.StaticMethods.InvokeObjectMethod(id, null);
        return GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    [Register("addListener", "(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindListener;)V", "")]
    public unsafe void AddListenerProxy(IBarcodeFindListenerProxy listener)
    {
      const string id = "addListener.(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindListener;)V";
      try
      {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        // Listener proxies are cast to `Java.Lang.Object` to reach their handles, so every
        // implementation must be a Java peer.
        args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
      }
      finally
      {
        GC.KeepAlive(listener);
      }
    }

    [Register("applySettings", "(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings;)V", "")]
    public unsafe void ApplySettingsProxy(BarcodeFindSettingsProxy settings)
    {
      const string id = "applySettings.(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings;)V";
      try
      {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        // A null settings value reaches Java as a zero handle.
        args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
      }
      finally
      {
        GC.KeepAlive(settings);
      }
    }

    [Register("pause", "()V", "")]
    public unsafe void Pause()
    {
      const string id = "pause.()V";
      // `Pause`, `Start` and `Stop` take no arguments, so null is passed in place of the argument
      // array.
      _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, null);
    }

    [Register("removeListener", "(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindListener;)V", "")]
    public unsafe void RemoveListenerProxy(IBarcodeFindListenerProxy listener)
    {
      const string id = "removeListener.(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindListener;)V";
      try
      {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        // Java must receive the same peer that was added, or it cannot match the listener to
        // remove; `RemoveListener` ensures this through the dictionary.
        args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
      }
      finally
      {
        GC.KeepAlive(listener);
      }
    }

    [Register("setItemList", "(Ljava/util/Set;)V", "")]
    public unsafe void SetItemListProxy(ICollection<BarcodeFindItemProxy> items)
    {
      const string id = "setItemList.(Ljava/util/Set;)V";
      // The conversion creates a JNI local reference before the try block, so it is freed in the
      // finally block even if the call throws.
      IntPtr nativeItems = JavaSet<BarcodeFindItemProxy>.ToLocalJniHandle(items);
      try
      {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(nativeItems);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
      }
      finally
      {
        // Deleting the local reference keeps repeated calls from filling the JNI local reference
        // table.
        JNIEnv.DeleteLocalRef(nativeItems);
        GC.KeepAlive(items);
      }
    }

    [Register("setTransformer", "(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindTransformer;)V", "")]
    public unsafe void SetTransformerProxy(IBarcodeFindTransformerProxy transformer)
    {
      const string id = "setTransformer.(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindTransformer;)V";
      try
      {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        // A null transformer reaches Java as a zero handle.
        args[0] = new JniArgumentValue(transformer == null ? IntPtr.Zero : ((Java.Lang.Object)transformer).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
      }
      finally
      {
        // Keeps the redirector alive during the call, in addition to the `transformerRedirector`
        // field that keeps it reachable afterwards.
        GC.KeepAlive(transformer);
      }
    }

    [Register("start", "()V", "")]
    public unsafe void Start()
    {
      const string id = "start.()V";
      // Starts the search on the Java object through virtual dispatch.
      _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, null);
    }

    [Register("stop", "()V", "")]
    public unsafe void Stop()
    {
      const string id = "stop.()V";
      // Stops the search through the same virtual dispatch as `Start` and `Pause`.
      _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, null);
    }

    #endregion
  }
}
