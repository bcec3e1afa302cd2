/*
 * Binds the managed barcode batch mode and its session to their Java counterparts through JNI,
 * turning each managed call into a lookup of a Java method by name and signature followed by an
 * invoke on the wrapped Java object. BarcodeBatchProxy wraps each managed listener in a Java-side
 * proxy, caches it per listener, and registers it with the Java addListener. It also keeps one
 * shared implementor for the SessionUpdated event and turns the Runnable callback of applySettings
 * into a Task. BarcodeBatchSessionProxy reads the session's Java lists and map and copies them
 * into new managed collections of TrackedBarcode wrappers or plain ints. Owner should be set
 * before listeners or event handlers are added, because the redirector and implementor factories
 * read it at creation time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Batch.Capture.Internals;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android {
  // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']"
  [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/batch/capture/BarcodeBatch", DoNotGenerateAcw=true)]
  internal sealed class BarcodeBatchProxy : Java.Lang.Object, IBarcodeBatch, IOwner<BarcodeBatch>, IDataCaptureModeProxy {
    /// <summary>
    /// Maps each managed listener to the Java-side proxy made for it. AddListener can then hand the
    /// same proxy object to Java again, and RemoveListener can find the exact object that Java
    /// holds.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<IBarcodeBatchListener, IBarcodeBatchListenerProxy> listeners
        = new System.Collections.Generic.Dictionary<IBarcodeBatchListener, IBarcodeBatchListenerProxy>();

    /// <summary>
    /// Per-class JNI member cache bound to the Java class name. Every instance and static
    /// invocation below looks up its target through an id of the form "name.signature", for example
    /// "reset.()V".
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/capture/BarcodeBatch", typeof (BarcodeBatchProxy));

    /// <summary>
    /// Managed wrapper that owns this proxy. Its value at the moment a redirector or implementor is
    /// constructed is what gets passed into that object.
    /// </summary>
    public BarcodeBatch Owner { get; set; }

    /// <summary>
    /// Raw JNI handle of the Java class, taken from the shared member cache.
    /// </summary>
    internal static new nint class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers { get { return _members; } }
    /// <summary>
    /// ThresholdClass and ThresholdType tell the Java binding runtime which class and managed type
    /// form the binding boundary for this peer. Both come from the same cache as JniPeerMembers.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
    /// <summary>
    /// Used by the runtime when it wraps an existing Java reference, for example from GetObject.
    /// The transfer argument states whether ownership of the handle passes to this wrapper.
    /// </summary>
    internal BarcodeBatchProxy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Builds the Java mode from the settings' implementation by casting it to
    /// BarcodeBatchSettingsProxy. Settings backed by anything other than the Android proxy throw
    /// InvalidCastException, and null settings throw NullReferenceException.
    /// </summary>
    public static BarcodeBatchProxy CreateProxy(DataCaptureContext context, BarcodeBatchSettings settings)
    {
      var ptr = CreateProxy((DataCaptureContextProxy)null, (BarcodeBatchSettingsProxy)settings.Implementation);
      return ptr;
    }

    public void AddListener(IBarcodeBatchListener listener)
    {
        ArgumentValidation.RequireNotNull(listener, nameof(listener), nameof(AddListener), "/build/mobile/data-capture-sdk/frameworks/dotnet/src/platforms/android/BraleNia/Implementation/Batch/Capture/BarcodeBatchProxy.cs", 36);
        IBarcodeBatchListenerProxy proxy;
        // The null check also covers a key whose stored value is null, which is then replaced with
        // a fresh redirector.
        if(!listeners.TryGetValue(listener, out proxy) || proxy == null)
        {
            // The redirector captures both the listener and the current Owner.
            proxy = new BarcodeBatchListenerRedirector(listener, Owner);
            listeners[listener] = proxy;
        }
        // Runs on every call, including when the proxy was already cached. The same proxy object
        // is handed to Java again, so adding one listener twice depends on how the Java
        // addListener treats a repeat.
        AddListenerProxy(proxy);
    }

    public void RemoveListener(IBarcodeBatchListener listener)
    {
      IBarcodeBatchListenerProxy proxy;
      // A null listener, or one that was never added, makes this a no-op rather than an error.
      if(listener == null || !listeners.TryGetValue(listener, out proxy))
      {
        return;
      }
      // Java removal comes before the dictionary entry is dropped. If the JNI call throws, the
      // mapping survives, and a later RemoveListener can still find the proxy.
      RemoveListenerProxy(proxy);
      listeners.Remove(listener);
    }

    /// <summary>
    /// Completes the Task only when Java runs the Runnable passed as whenDone; the Task never
    /// carries an error. A synchronous failure of the JNI call or of the settings cast is thrown
    /// from this method directly. If Java never runs the callback, the Task stays pending.
    /// </summary>
    public Task ApplySettingsAsync(BarcodeBatchSettings settings)
    {
      // The bool result only marks completion; callers see a plain Task.
      System.Threading.Tasks.TaskCompletionSource<bool> tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();
      ApplySettingsProxy((BarcodeBatchSettingsProxy)settings.Implementation, new Java.Lang.Runnable(() => { tcs.SetResult(true); }));
      return tcs.Task;
    }

    /// <summary>
    /// Returns the managed context stored by IDataCaptureModeProxy.SetContext, and null before that
    /// call. It is separate from the DataCaptureContext property below, which asks Java each time
    /// it is read.
    /// </summary>
    public DataCaptureContext Context => this.dataCaptureContext;
    private DataCaptureContext dataCaptureContext;

    /// <summary>
    /// Only on explicit disposal is the SessionUpdated implementor detached, and this must happen
    /// before base.Dispose releases this object's Java handle, which the JNI call still needs.
    /// Redirectors held in the listeners dictionary are not touched here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (implementor_BarcodeBatchListener != null)
        {
          RemoveListenerProxy(implementor_BarcodeBatchListener);
        }
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Stores the managed reference only; it does not call _setDataCaptureContext on the Java side.
    /// </summary>
    void IDataCaptureModeProxy.SetContext(DataCaptureContext context)
    {
      this.dataCaptureContext = context;
    }


    #region SessionUpdated
    /// <summary>
    /// Holds one Java listener shared by every SessionUpdated handler. The add accessor hands
    /// EventHelper the factory, AddListenerProxy and the subscription lambda, while the remove
    /// accessor hands it IsEmpty and RemoveListenerProxy. This field is what Dispose checks to
    /// detach a still-registered implementor.
    /// </summary>
    BarcodeBatchListenerImplementor implementor_BarcodeBatchListener;

      public event EventHandler<BarcodeBatchEventArgs> SessionUpdated
      {
        add
        {
          EventHelper.AddEventHandler<IBarcodeBatchListenerProxy, BarcodeBatchListenerImplementor>(ref implementor_BarcodeBatchListener, CreateBarcodeBatchListenerImplementor, AddListenerProxy, __h => __h.OnSessionUpdatedHandler += value);
        }
        remove
        {
          EventHelper.RemoveEventHandler<IBarcodeBatchListenerProxy, BarcodeBatchListenerImplementor>(ref implementor_BarcodeBatchListener, BarcodeBatchListenerImplementor.IsEmpty, RemoveListenerProxy, __h => __h.OnSessionUpdatedHandler -= value);
        }
      }

      /// <summary>
      /// Passes the current Owner into the implementor, so Owner must be set before the first
      /// SessionUpdated handler is attached.
      /// </summary>
      private BarcodeBatchListenerImplementor CreateBarcodeBatchListenerImplementor()
      {
        return new BarcodeBatchListenerImplementor(Owner);
      }

      #endregion

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='getBarcodeBatchLicenseInfo' and count(parameter)=0]"
    public unsafe BarcodeBatchLicenseInfo BarcodeBatchLicenseInfoProxy
    {
      [global::Android.Runtime.Register ("getBarcodeBatchLicenseInfo", "()Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchLicenseInfo;", "")]
      get {
        // A nonvirtual call that runs the BarcodeBatch implementation of the getter directly.
        // TransferLocalRef hands the returned local reference to the managed wrapper, and a null
        // Java result yields null.
        const string __id = "getBarcodeBatchLicenseInfo.()Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchLicenseInfo;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<BarcodeBatchLicenseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='getDataCaptureContext' and count(parameter)=0]"
    public unsafe DataCaptureContextProxy DataCaptureContext
    {
      [global::Android.Runtime.Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
      get {
        // InvokeAbstractObjectMethod dispatches virtually on the Java object, unlike the
        // nonvirtual calls elsewhere in this class. The returned context is wrapped with ownership
        // of the local reference.
        const string __id = "getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<DataCaptureContextProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='isEnabled' and count(parameter)=0]"
    public unsafe bool Enabled
    {
      [global::Android.Runtime.Register ("isEnabled", "()Z", "")]
      get {
        // "()Z" is the JNI signature of a no-argument method returning boolean, which arrives here
        // already as a C# bool.
        const string __id = "isEnabled.()Z";
        var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
        return __rm;
      }

      [global::Android.Runtime.Register ("setEnabled", "(Z)V", "")]
      set {
        // Packs the single boolean argument into a one-slot stack buffer matching the "(Z)V"
        // signature.
        const string __id = "setEnabled.(Z)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (value);
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='_activateState' and count(parameter)=1 and parameter[1][@type='java.lang.String']] | /api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/interface[@name='BarcodeBatch']/method[@name='_activateState' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [global::Android.Runtime.Register ("_activateState", "(Ljava/lang/String;)V", "")]
    public unsafe void _activateState (string identifier)
    {
      const string __id = "_activateState.(Ljava/lang/String;)V";
      // Creates a Java string as a local reference, which must be freed once the call is done.
      var native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_identifier);
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
      } finally {
        // Runs even when the invoke throws, so the local reference to the string does not leak.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifier);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='_session' and count(parameter)=0]"
    [global::Android.Runtime.Register ("_session", "()Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchSession;", "")]
    public unsafe BarcodeBatchSessionProxy _session ()
    {
      // Returns the Java session wrapped as BarcodeBatchSessionProxy, taking ownership of the
      // returned local reference.
      const string __id = "_session.()Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchSession;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Java.Lang.Object.GetObject<BarcodeBatchSessionProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='_setDataCaptureContext' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']] | /api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/interface[@name='BarcodeBatch']/method[@name='_setDataCaptureContext' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']]"
    [global::Android.Runtime.Register ("_setDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
    public unsafe void _setDataCaptureContext (DataCaptureContextProxy dataCaptureContext)
    {
      const string __id = "_setDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null context is passed as a zero handle, which Java sees as null.
        __args [0] = new JniArgumentValue ((object) dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
      } finally {
        // Keeps the managed wrapper, and so its Java handle, alive until the JNI call has
        // returned.
        global::System.GC.KeepAlive (dataCaptureContext);
      }
    }
    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatchListener']]"
    [global::Android.Runtime.Register ("addListener", "(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchListener;)V", "")]
    public unsafe void AddListenerProxy (IBarcodeBatchListenerProxy listener)
    {
      // Registers a Java-side listener proxy. Both AddListener and the SessionUpdated accessor
      // route through here.
      const string __id = "addListener.(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchListener;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null listener is passed to Java as null rather than rejected on the managed side.
        __args [0] = new JniArgumentValue ((object) listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
      } finally {
        global::System.GC.KeepAlive (listener);
      }
    }
    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='applySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatchSettings']]"
    [global::Android.Runtime.Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchSettings;)V", "")]
    public unsafe void ApplySettingsProxy (BarcodeBatchSettingsProxy settings)
    {
      // Single-argument overload with no completion callback; ApplySettingsAsync uses the
      // two-argument form instead.
      const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchSettings;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((object) settings == null ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
      } finally {
        global::System.GC.KeepAlive (settings);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='applySettings' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatchSettings'] and parameter[2][@type='java.lang.Runnable']] | /api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/interface[@name='BarcodeBatch']/method[@name='applySettings' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatchSettings'] and parameter[2][@type='java.lang.Runnable']]"
    [global::Android.Runtime.Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchSettings;Ljava/lang/Runnable;)V", "")]
    public unsafe void ApplySettingsProxy (BarcodeBatchSettingsProxy settings, Java.Lang.IRunnable whenDone)
    {
      const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchSettings;Ljava/lang/Runnable;)V";
      try {
        // Two slots, in signature order: settings first, then the Runnable.
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue ((object) settings == null ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
        __args [1] = new JniArgumentValue ((object) whenDone == null ? IntPtr.Zero : ((global::Java.Lang.Object) whenDone).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
      } finally {
        global::System.GC.KeepAlive (settings);
        // The Runnable wrapper must stay reachable through the call so Java receives a live
        // handle. Java keeps its own reference for the later callback.
        global::System.GC.KeepAlive (whenDone);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='createRecommendedCameraSettings' and count(parameter)=0]"
    [global::Android.Runtime.Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
    public static unsafe CameraSettingsProxy CreateRecommendedCameraSettingsProxy()
    {
      const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;";
      // A static call with no arguments, so there is neither a target object nor an argument
      // buffer.
      var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
      return global::Java.Lang.Object.GetObject<CameraSettingsProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='forDataCaptureContext' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatchSettings']]"
    [global::Android.Runtime.Register("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchSettings;)Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;", "")]
    public static unsafe BarcodeBatchProxy CreateProxy(DataCaptureContextProxy dataCaptureContext, BarcodeBatchSettingsProxy settings)
    {
      // Static factory on the Java class. Either argument may be null and is then passed to Java
      // as null.
      const string __id = "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchSettings;)Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;";
      try
      {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue((object) dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
        __args [1] = new JniArgumentValue((object) settings == null ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        // Wraps the newly returned Java mode as a BarcodeBatchProxy. Its Owner is not set here.
        return global::Java.Lang.Object.GetObject<BarcodeBatchProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        global::System.GC.KeepAlive(dataCaptureContext);
        global::System.GC.KeepAlive(settings);
      }

    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='java.lang.String']]"
    [global::Android.Runtime.Register ("fromJson", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;", "")]
    public static unsafe BarcodeBatchProxy FromJson (DataCaptureContextProxy dataCaptureContext, string jsonData)
    {
      const string __id = "fromJson.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;";
      // The JSON text becomes a Java string local reference that is freed in the finally block
      // below.
      var native_jsonData = global::Android.Runtime.JNIEnv.NewString (jsonData);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue ((object) dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
        __args [1] = new JniArgumentValue (native_jsonData);
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        // The returned mode is wrapped the same way as in CreateProxy.
        return global::Java.Lang.Object.GetObject<BarcodeBatchProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonData);
        // The string is freed and the context kept alive whether the call returns or throws.
        global::System.GC.KeepAlive (dataCaptureContext);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatchListener']]"
    [global::Android.Runtime.Register ("removeListener", "(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchListener;)V", "")]
    public unsafe void RemoveListenerProxy (IBarcodeBatchListenerProxy listener)
    {
      // Counterpart of AddListenerProxy. It must receive the same proxy object that was
      // registered, which is why RemoveListener looks it up in the dictionary.
      const string __id = "removeListener.(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatchListener;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((object) listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
      } finally {
        global::System.GC.KeepAlive (listener);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='reset' and count(parameter)=0]"
    [global::Android.Runtime.Register ("reset", "()V", "")]
    public unsafe void Reset ()
    {
      const string __id = "reset.()V";
      // Dispatches the Java reset virtually, with no arguments.
      _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatch']/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [global::Android.Runtime.Register ("updateFromJson", "(Ljava/lang/String;)V", "")]
    public unsafe void UpdateFromJson (string jsonData)
    {
      const string __id = "updateFromJson.(Ljava/lang/String;)V";
      // Converts the JSON to a Java string for the nonvirtual updateFromJson call, and frees it in
      // finally.
      var native_jsonData = global::Android.Runtime.JNIEnv.NewString (jsonData);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_jsonData);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
      } finally {
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonData);
      }
    }

  }

  // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatchSession']"
  [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/batch/capture/BarcodeBatchSession", DoNotGenerateAcw=true)]
  internal sealed class BarcodeBatchSessionProxy : Java.Lang.Object, IBarcodeBatchSession, IOwner<BarcodeBatchSession> {
    /// <summary>
    /// Separate member cache bound to the Java session class; it is not shared with the mode proxy.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/capture/BarcodeBatchSession", typeof (BarcodeBatchSessionProxy));

    /// <summary>
    /// Managed wrapper that owns this session proxy.
    /// </summary>
    public BarcodeBatchSession Owner { get; set; }

    internal static new nint class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers { get { return _members; } }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
    /// <summary>
    /// Called by the runtime when a Java session reference, such as the one from _session, is
    /// wrapped.
    /// </summary>
    internal BarcodeBatchSessionProxy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    /// <summary>
    /// Every read queries Java again and builds a new list of new TrackedBarcode wrappers, so
    /// changes to the returned list do not flow back to Java.
    /// </summary>
    public IList<TrackedBarcode> AddedTrackedBarcodes => AddedTrackedBarcodesProxy.Select((b) => {return new TrackedBarcode(b);}).ToList();
    /// <summary>
    /// Removed barcodes arrive as boxed Java Integers and are unboxed with IntValue. For example, a
    /// Java list [4, 9] becomes a managed list [4, 9].
    /// </summary>
    public IList<int> RemovedTrackedBarcodes => RemovedTrackedBarcodesProxy.Select((b) => {return ((Java.Lang.Integer) b).IntValue();}).ToList();
    /// <summary>
    /// Same conversion as AddedTrackedBarcodes, applied to the updated list.
    /// </summary>
    public IList<TrackedBarcode> UpdatedTrackedBarcodes => UpdatedTrackedBarcodesProxy.Select((b) => {return new TrackedBarcode(b);}).ToList();
    /// <summary>
    /// TrackedBarcodesProxy fetches the Java map anew on each access. Here it is read once for Keys
    /// and once more per key inside TryGetValue. A map {3→a, 7→b} therefore costs three Java reads
    /// and yields {3: TrackedBarcode(a), 7: TrackedBarcode(b)}. A key missing from a later read is
    /// skipped by TryGetValue rather than added.
    /// </summary>
    public IDictionary<int, TrackedBarcode> TrackedBarcodes { get { var dictionary = new Dictionary<int, TrackedBarcode>(); foreach(var key in TrackedBarcodesProxy.Keys) { if(TrackedBarcodesProxy.TryGetValue((Java.Lang.Integer) key, out var proxy)) { dictionary.Add(((Java.Lang.Integer) key).IntValue(), new TrackedBarcode(proxy)); } } return dictionary; } }
    /// <summary>
    /// Forwards to the Java long getter on each read.
    /// </summary>
    public long FrameSequenceId => FrameSequenceIdProxy;

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatchSession']/method[@name='getAddedTrackedBarcodes' and count(parameter)=0]"
    public unsafe IList<Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> AddedTrackedBarcodesProxy
    {
      [global::Android.Runtime.Register ("getAddedTrackedBarcodes", "()Ljava/util/List;", "")]
      get {
        // Reads the added-barcodes list virtually and wraps the java.util.List in a JavaList,
        // which takes ownership of the local reference.
        const string __id = "getAddedTrackedBarcodes.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatchSession']/method[@name='getFrameSequenceId' and count(parameter)=0]"
    public unsafe long FrameSequenceIdProxy
    {
      [global::Android.Runtime.Register ("getFrameSequenceId", "()J", "")]
      get {
        const string __id = "getFrameSequenceId.()J";
        // "()J" means a no-argument method returning a Java long, which maps to the C# long.
        var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
        return __rm;
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatchSession']/method[@name='getRemovedTrackedBarcodes' and count(parameter)=0]"
    public unsafe IList<Java.Lang.Integer> RemovedTrackedBarcodesProxy
    {
      [global::Android.Runtime.Register ("getRemovedTrackedBarcodes", "()Ljava/util/List;", "")]
      get {
        // Elements stay boxed Java Integers here; the managed RemovedTrackedBarcodes property
        // unboxes them.
        const string __id = "getRemovedTrackedBarcodes.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatchSession']/method[@name='getTrackedBarcodes' and count(parameter)=0]"
    public unsafe IDictionary<Java.Lang.Integer, Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> TrackedBarcodesProxy
    {
      [global::Android.Runtime.Register ("getTrackedBarcodes", "()Ljava/util/Map;", "")]
      get {
        // Wraps the returned java.util.Map as a JavaDictionary keyed by boxed Java Integers.
        const string __id = "getTrackedBarcodes.()Ljava/util/Map;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaDictionary<Java.Lang.Integer, Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatchSession']/method[@name='getUnscannedTrackedBarcodes' and count(parameter)=0]"
    public unsafe IList<Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> UnscannedTrackedBarcodes
    {
      [global::Android.Runtime.Register ("getUnscannedTrackedBarcodes", "()Ljava/util/List;", "")]
      get {
        // Unlike the added, updated and removed lists, this one is returned as raw
        // TrackedBarcodeProxy objects with no managed conversion.
        const string __id = "getUnscannedTrackedBarcodes.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatchSession']/method[@name='getUpdatedTrackedBarcodes' and count(parameter)=0]"
    public unsafe IList<Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> UpdatedTrackedBarcodesProxy
    {
      [global::Android.Runtime.Register ("getUpdatedTrackedBarcodes", "()Ljava/util/List;", "")]
      get {
        // Same retrieval as the added list, read through its own Java getter.
        const string __id = "getUpdatedTrackedBarcodes.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatchSession']/method[@name='reset' and count(parameter)=0]"
    [global::Android.Runtime.Register ("reset", "()V", "")]
    public unsafe void Reset ()
    {
      const string __id = "reset.()V";
      // Dispatches the Java session reset virtually.
      _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.capture']/class[@name='BarcodeBatchSession']/method[@name='toJson' and count(parameter)=0]"
    [global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
    public unsafe string ToJson ()
    {
      const string __id = "toJson.()Ljava/lang/String;";
      var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
      // Converts the returned Java string to a managed string and releases the local reference
      // through TransferLocalRef.
      return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

  }
}
