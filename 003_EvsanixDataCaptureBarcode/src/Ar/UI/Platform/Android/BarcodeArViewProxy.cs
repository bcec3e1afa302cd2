/*
 * Wraps a native Android barcode AR view so that managed code can drive it through IBarcodeArView.
 * Create checks its arguments, unwraps each managed wrapper into its JNI proxy, builds the Java
 * view through a JNI constructor, and attaches a new BarcodeArCache to the BarcodeAr as a
 * listener. That one cache is shared by everything that needs barcode state: the highlight and
 * annotation redirectors handed to the native side, and the single UI listener behind the tap
 * event. Stop, Pause and Reset empty the cache before forwarding to native code, while Start,
 * OnResume and OnPause forward without touching it. Every other public member forwards to a
 * JNI-backed property or method on the Java object, converting values such as Anchor along the
 * way.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Com.Evsanix.Datacapture.Core.UI.Notification;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Ar.Capture;
using Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.UI.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Core.Extensions;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android {
  /// <summary>
  /// DoNotGenerateAcw binds this type to the existing Java class instead of generating a new Java
  /// callable wrapper, so each JNI lookup in _members resolves against that class.
  /// </summary>
  [Register("com/evsanix/datacapture/barcode/ar/ui/BarcodeArView", DoNotGenerateAcw = true)]
  internal sealed class BarcodeArViewProxy : global::Android.Widget.FrameLayout, IBarcodeArView, IOwnedBy<BarcodeArView>, IDisposable {

    /// <summary>
    /// Holds the managed BarcodeArView that owns this proxy. Its value at the moment the first tap
    /// handler is added is passed to the UI listener implementor.
    /// </summary>
    private readonly OwnershipHandler<BarcodeArView> ownershipHandler = new OwnershipHandler<BarcodeArView>();
    public BarcodeArView Owner => ownershipHandler.Owner;

    /// <summary>
    /// Implemented explicitly, so it can only be reached through an IOwnedBy&lt;BarcodeArView&gt;
    /// reference, not through the proxy type itself.
    /// </summary>
    void IOwnedBy<BarcodeArView>.SetOwner(BarcodeArView owner) {
      ownershipHandler.SetOwner(owner);
    }

    /// <summary>
    /// The managed capture mode, kept so that the UI listener implementor can be given it. Native
    /// calls use the proxy unwrapped in the constructor chain instead.
    /// </summary>
    private readonly BarcodeAr barcodeAr;

    /// <summary>
    /// One cache per view, shared by the BarcodeAr listener registration, both provider redirectors
    /// and the UI listener implementor. Stop, Pause and Reset clear it.
    /// </summary>
    private readonly BarcodeArCache barcodeArCache;

    /// <summary>
    /// The caller's provider as given, returned by the getter. The native view holds a redirector
    /// around it instead.
    /// </summary>
    private IBarcodeArHighlightProvider highlightProvider;

    private IBarcodeArAnnotationProvider annotationProvider;

    /// <summary>
    /// Chains to the five-argument JNI constructor first, so the Java view exists before the cache
    /// is stored and attached. The hard casts throw InvalidCastException if an Implementation is
    /// not the expected proxy type. Camera settings use "as", so a null argument, or a non-proxy
    /// implementation, reaches Java as null.
    /// </summary>
    private BarcodeArViewProxy(ViewGroup parentView, BarcodeAr barcodeAr, DataCaptureContext dataCatptureContext, BarcodeArViewSettings settings, CameraSettings cameraSettings, BarcodeArCache barcodeArCache) : this(parentView, (BarcodeArProxy) barcodeAr.Implementation, (DataCaptureContextProxy) dataCatptureContext.Implementation, (BarcodeArViewSettingsProxy) settings.Implementation, cameraSettings?.Implementation as CameraSettingsProxy) {
      this.barcodeArCache = barcodeArCache;
      this.barcodeAr = barcodeAr;
      // Registering the cache as a listener on the capture mode is the only place in this class
      // where the cache is connected to barcodeAr.
      this.barcodeAr.AddListener(this.barcodeArCache);
    }

    /// <summary>
    /// Only cameraSettings may be null; the other four arguments throw ArgumentNullException. Each
    /// call creates a separate cache, so two views never share cached state.
    /// </summary>
    public static BarcodeArViewProxy Create(ViewGroup parentView, BarcodeAr barcodeAr, DataCaptureContext dataCaptureContext, BarcodeArViewSettings settings, CameraSettings cameraSettings) {
      ArgumentNullException.ThrowIfNull(parentView, "parentView");
      ArgumentNullException.ThrowIfNull(barcodeAr, "barcodeAr");
      ArgumentNullException.ThrowIfNull(dataCaptureContext, "dataCaptureContext");
      ArgumentNullException.ThrowIfNull(settings, "settings");
      BarcodeArViewProxy barcodeArViewProxy = new BarcodeArViewProxy(parentView, barcodeAr, dataCaptureContext, settings, cameraSettings, new BarcodeArCache());
      return barcodeArViewProxy;
    }

    public IBarcodeArHighlightProvider HighlightProvider {
      get => highlightProvider;
      set {
        // The native provider is replaced before the field is updated. If the JNI call throws, the
        // getter still reports the previous provider. Assigning null clears the native provider
        // instead of wrapping anything.
        HighlightProviderProxy = value != null ? new BarcodeArHighlightProviderRedirector(value, barcodeArCache) : null;
        highlightProvider = value;
      }
    }

    public IBarcodeArAnnotationProvider AnnotationProvider {
      get => annotationProvider;
      set {
        // Same order as HighlightProvider: the redirector carries the shared cache, and null
        // clears the native annotation provider.
        AnnotationProviderProxy = value != null ? new BarcodeArAnnotationProviderRedirector(value, barcodeArCache) : null;
        annotationProvider = value;
      }
    }

    /// <summary>
    /// Nothing is cached on the managed side; every get and set of these three flags is a JNI call
    /// on the Java view.
    /// </summary>
    public bool ShouldShowTorchControl {
      get => ShouldShowTorchControlProxy;
      set => ShouldShowTorchControlProxy = value;
    }

    public bool ShouldShowZoomControl {
      get => ShouldShowZoomControlProxy;
      set => ShouldShowZoomControlProxy = value;
    }

    public bool ShouldShowCameraSwitchControl {
      get => ShouldShowCameraSwitchControlProxy;
      set => ShouldShowCameraSwitchControlProxy = value;
    }

    public Anchor TorchControlPosition {
      // A new managed Anchor is converted from the native AnchorProxy on each read. Writes convert
      // the other way before the JNI setter runs.
      get => TorchControlPositionProxy.FromNative();
      set => TorchControlPositionProxy = value.ToNative();
    }

    public Anchor ZoomControlPosition {
      get => ZoomControlPositionProxy.FromNative();
      set => ZoomControlPositionProxy = value.ToNative();
    }

    public Anchor CameraSwitchControlPosition {
      get => CameraSwitchControlPositionProxy.FromNative();
      set => CameraSwitchControlPositionProxy = value.ToNative();
    }

    public void Start() {
      // Unlike Stop, Pause and Reset, starting leaves the cache as it is.
      StartProxy();
    }

    public void Stop() {
      // Cached entries are dropped before the native stop call, so the cache is already empty when
      // the native view stops.
      barcodeArCache.Clear();
      StopProxy();
    }

    public void Pause() {
      // Calls the same native onPause as OnPause, but only this method also clears the cache.
      // Callers choose between them depending on whether cached state should survive.
      barcodeArCache.Clear();
      OnPauseProxy();
    }

    public void Reset() {
      barcodeArCache.Clear();
      ResetProxy();
    }

    /// <summary>
    /// Resuming never refills or clears the cache; it only forwards to the native onResume.
    /// </summary>
    public void OnResume() {
      OnResumeProxy();
    }

    public void OnPause() {
      OnPauseProxy();
    }

    /// <summary>
    /// One implementor serves every HighlightForBarcodeTapped subscriber. EventHelper receives it
    /// by reference so that it can create it on the first add and release it on removal.
    /// </summary>
    private BarcodeArViewUiListenerImplementor implementorBarcodeArViewUiListener;

    public event EventHandler<HighlightForBarcodeTappedEventArgs> HighlightForBarcodeTapped {
      add {
        // The factory and AddUiListener let EventHelper build the implementor and install it as
        // the native UI listener. The lambda then attaches the subscriber to the implementor's
        // handler.
        EventHelper.AddEventHandler<IBarcodeArViewUiListenerProxy, BarcodeArViewUiListenerImplementor>(ref implementorBarcodeArViewUiListener, CreateBarcodeArViewUiListenerImplementor, AddUiListener, handler => handler.OnHighlightForBarcodeTappedHandler += value);
      }
      remove {
        // IsEmpty tells EventHelper when the last handler is gone, which is when RemoveUiListener
        // runs.
        EventHelper.RemoveEventHandler<IBarcodeArViewUiListenerProxy, BarcodeArViewUiListenerImplementor>(ref implementorBarcodeArViewUiListener, BarcodeArViewUiListenerImplementor.IsEmpty, RemoveUiListener, handler => handler.OnHighlightForBarcodeTappedHandler -= value);
      }
    }

    private BarcodeArViewUiListenerImplementor CreateBarcodeArViewUiListenerImplementor() {
      // The implementor gets the owning view, the capture mode and the same cache the redirectors
      // use. Tap callbacks can therefore look up the barcode state that the cache holds.
      return new BarcodeArViewUiListenerImplementor(Owner, barcodeAr, barcodeArCache);
    }

    private void AddUiListener(IBarcodeArViewUiListenerProxy listener) {
      // The native view has one UI listener slot, so assigning it replaces any listener installed
      // before.
      UiListenerProxy = listener;
    }

    private void RemoveUiListener(IBarcodeArViewUiListenerProxy listener) {
      // The argument is ignored; the native slot is set to null whichever listener is passed.
      UiListenerProxy = null;
    }

    /// <summary>
    /// Static JNI member table for the Java class, shared by all instances. Every constructor,
    /// getter, setter and method call below resolves through it.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/BarcodeArView", typeof(BarcodeArViewProxy));

    /// <summary>
    /// Raw JNI handle of the Java class, taken from the same member table.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// These three overrides report the Java class and the managed peer type that this binding
    /// represents to the Java.Interop runtime.
    /// </summary>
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
    /// Used by the runtime when it wraps an existing Java object. The handle and its ownership come
    /// from the caller, and no Java constructor runs.
    /// </summary>
    internal BarcodeArViewProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
    }

    /// <summary>
    /// The four-argument JNI constructor builds the Java view without camera settings.
    /// </summary>
    [Register(".ctor", "(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/ar/ui/BarcodeArViewSettings;)V", "")]
    internal unsafe BarcodeArViewProxy(ViewGroup parentView, BarcodeArProxy barcodeAr, DataCaptureContextProxy dataCaptureContext, BarcodeArViewSettingsProxy settings) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
      const string signature = "(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/ar/ui/BarcodeArViewSettings;)V";
      // If a Java peer already exists, construction stops here, so the Java constructor is never
      // invoked a second time for this instance.
      if (Handle != IntPtr.Zero) {
        return;
      }
      try {
        // Arguments are built on the stack in the Java signature's order. Any null managed
        // argument becomes a zero handle, which Java sees as null.
        JniArgumentValue* arguments = stackalloc JniArgumentValue[4];
        arguments[0] = new JniArgumentValue(parentView == null ? IntPtr.Zero : parentView.Handle);
        arguments[1] = new JniArgumentValue(barcodeAr == null ? IntPtr.Zero : barcodeAr.Handle);
        arguments[2] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : ((Java.Lang.Object) dataCaptureContext).Handle);
        arguments[3] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
        // The order matters. StartCreateInstance allocates the Java object, SetHandle gives this
        // instance ownership of the returned local reference, and FinishCreateInstance then runs
        // the Java constructor against this peer.
        JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
        SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
      } finally {
        // Keeps the wrappers reachable until the JNI calls return, since only their raw handles
        // were copied into the argument block.
        GC.KeepAlive(parentView);
        GC.KeepAlive(barcodeAr);
        GC.KeepAlive(dataCaptureContext);
        GC.KeepAlive(settings);
      }
    }

    [Register(".ctor", "(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/ar/ui/BarcodeArViewSettings;Lcom/evsanix/datacapture/core/source/CameraSettings;)V", "")]
    internal unsafe BarcodeArViewProxy(ViewGroup parentView, BarcodeArProxy barcodeAr, DataCaptureContextProxy dataCaptureContext, BarcodeArViewSettingsProxy settings, CameraSettingsProxy cameraSettings) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
      const string signature = "(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/ar/ui/BarcodeArViewSettings;Lcom/evsanix/datacapture/core/source/CameraSettings;)V";
      if (Handle != IntPtr.Zero) {
        return;
      }
      try {
        // Same steps as the four-argument constructor, with camera settings as a fifth argument.
        JniArgumentValue* arguments = stackalloc JniArgumentValue[5];
        arguments[0] = new JniArgumentValue(parentView == null ? IntPtr.Zero : parentView.Handle);
        arguments[1] = new JniArgumentValue(barcodeAr == null ? IntPtr.Zero : barcodeAr.Handle);
        arguments[2] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : ((Java.Lang.Object) dataCaptureContext).Handle);
        arguments[3] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
        // With null camera settings, Java receives null as the fifth argument.
        arguments[4] = new JniArgumentValue(cameraSettings == null ? IntPtr.Zero : ((Java.Lang.Object) cameraSettings).Handle);
        JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
        SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
      } finally {
        // Camera settings are kept alive along with the other four wrappers for the same reason.
        GC.KeepAlive(parentView);
        GC.KeepAlive(barcodeAr);
        GC.KeepAlive(dataCaptureContext);
        GC.KeepAlive(settings);
        GC.KeepAlive(cameraSettings);
      }
    }

    /// <summary>
    /// The internal slot behind AnnotationProvider. Reading it returns the native object, such as a
    /// redirector, not the managed provider the caller assigned.
    /// </summary>
    internal unsafe IBarcodeArAnnotationProviderProxy AnnotationProviderProxy {
      [Register("getAnnotationProvider", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationProvider;", "")]
      get {
        JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getAnnotationProvider.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationProvider;", this, null);
        // TransferLocalRef hands the JNI local reference to the returned wrapper, so it must not
        // be released separately.
        return Java.Lang.Object.GetObject<IBarcodeArAnnotationProviderProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setAnnotationProvider", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationProvider;)V", "")]
      set {
        try {
          JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
          // A null provider is sent as a zero handle, which clears the provider on the Java side.
          arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAnnotationProvider.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationProvider;)V", this, arguments);
        } finally {
          // The value is kept alive until setAnnotationProvider returns, because only its handle
          // was passed.
          GC.KeepAlive(value);
        }
      }
    }

    /// <summary>
    /// Backs CameraSwitchControlPosition. Each read creates a wrapper from a fresh local reference.
    /// </summary>
    internal unsafe AnchorProxy CameraSwitchControlPositionProxy {
      [Register("getCameraSwitchControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
      get {
        JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getCameraSwitchControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", this, null);
        return Java.Lang.Object.GetObject<AnchorProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setCameraSwitchControlPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
      set {
        try {
          JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
          arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setCameraSwitchControlPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", this, arguments);
        } finally {
          GC.KeepAlive(value);
        }
      }
    }

    /// <summary>
    /// Backs HighlightProvider with the same get and set pattern as the annotation slot.
    /// </summary>
    internal unsafe IBarcodeArHighlightProviderProxy HighlightProviderProxy {
      [Register("getHighlightProvider", "()Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider;", "")]
      get {
        JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getHighlightProvider.()Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider;", this, null);
        return Java.Lang.Object.GetObject<IBarcodeArHighlightProviderProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setHighlightProvider", "(Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider;)V", "")]
      set {
        try {
          JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
          arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHighlightProvider.(Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlightProvider;)V", this, arguments);
        } finally {
          GC.KeepAlive(value);
        }
      }
    }

    /// <summary>
    /// Read-only, and wrapped fresh from the native view on each access. No managed copy is kept.
    /// </summary>
    public unsafe INotificationPresenter NotificationPresenter {
      [Register("getNotificationPresenter", "()Lcom/evsanix/datacapture/core/ui/notification/NotificationPresenter;", "")]
      get {
        JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getNotificationPresenter.()Lcom/evsanix/datacapture/core/ui/notification/NotificationPresenter;", this, null);
        return Java.Lang.Object.GetObject<INotificationPresenter>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Booleans cross JNI as primitives, so there is no handle to keep alive and no try/finally
    /// around the call.
    /// </summary>
    internal unsafe bool ShouldShowCameraSwitchControlProxy {
      [Register("getShouldShowCameraSwitchControl", "()Z", "")]
      get {
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowCameraSwitchControl.()Z", this, null);
      }
      [Register("setShouldShowCameraSwitchControl", "(Z)V", "")]
      set {
        JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
        arguments[0] = new JniArgumentValue(value);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldShowCameraSwitchControl.(Z)V", this, arguments);
      }
    }

    /// <summary>
    /// Backs ShouldShowTorchControl; each read and write is a JNI call.
    /// </summary>
    internal unsafe bool ShouldShowTorchControlProxy {
      [Register("getShouldShowTorchControl", "()Z", "")]
      get {
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowTorchControl.()Z", this, null);
      }
      [Register("setShouldShowTorchControl", "(Z)V", "")]
      set {
        JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
        arguments[0] = new JniArgumentValue(value);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldShowTorchControl.(Z)V", this, arguments);
      }
    }

    /// <summary>
    /// Backs ShouldShowZoomControl in the same way.
    /// </summary>
    internal unsafe bool ShouldShowZoomControlProxy {
      [Register("getShouldShowZoomControl", "()Z", "")]
      get {
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowZoomControl.()Z", this, null);
      }
      [Register("setShouldShowZoomControl", "(Z)V", "")]
      set {
        JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
        arguments[0] = new JniArgumentValue(value);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldShowZoomControl.(Z)V", this, arguments);
      }
    }

    /// <summary>
    /// Backs TorchControlPosition. The public property converts between this AnchorProxy and the
    /// managed Anchor.
    /// </summary>
    internal unsafe AnchorProxy TorchControlPositionProxy {
      [Register("getTorchControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
      get {
        JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getTorchControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", this, null);
        return Java.Lang.Object.GetObject<AnchorProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setTorchControlPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
      set {
        try {
          JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
          arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTorchControlPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", this, arguments);
        } finally {
          GC.KeepAlive(value);
        }
      }
    }

    /// <summary>
    /// The native UI listener slot, written only by AddUiListener and RemoveUiListener in this
    /// class.
    /// </summary>
    internal unsafe IBarcodeArViewUiListenerProxy UiListenerProxy {
      [Register("getUiListener", "()Lcom/evsanix/datacapture/barcode/ar/ui/BarcodeArViewUiListener;", "")]
      get {
        JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getUiListener.()Lcom/evsanix/datacapture/barcode/ar/ui/BarcodeArViewUiListener;", this, null);
        return Java.Lang.Object.GetObject<IBarcodeArViewUiListenerProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setUiListener", "(Lcom/evsanix/datacapture/barcode/ar/ui/BarcodeArViewUiListener;)V", "")]
      set {
        try {
          JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
          arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setUiListener.(Lcom/evsanix/datacapture/barcode/ar/ui/BarcodeArViewUiListener;)V", this, arguments);
        } finally {
          GC.KeepAlive(value);
        }
      }
    }

    /// <summary>
    /// Backs ZoomControlPosition in the same way as the other anchor properties.
    /// </summary>
    internal unsafe AnchorProxy ZoomControlPositionProxy {
      [Register("getZoomControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
      get {
        JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getZoomControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", this, null);
        return Java.Lang.Object.GetObject<AnchorProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setZoomControlPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
      set {
        try {
          JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
          arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomControlPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", this, arguments);
        } finally {
          GC.KeepAlive(value);
        }
      }
    }

    /// <summary>
    /// Forwards onDestroy to the native view without touching the cache or the UI listener.
    /// </summary>
    [Register("onDestroy", "()V", "")]
    internal unsafe void OnDestroyProxy() {
      // Nonvirtual invocation calls the Java class's own implementation directly, without going
      // through virtual dispatch.
      _members.InstanceMethods.InvokeNonvirtualVoidMethod("onDestroy.()V", this, null);
    }

    [Register("onPause", "()V", "")]
    internal unsafe void OnPauseProxy() {
      // Shared by Pause and OnPause; any cache clearing happens in the caller before this runs.
      _members.InstanceMethods.InvokeNonvirtualVoidMethod("onPause.()V", this, null);
    }

    [Register("onResume", "()V", "")]
    internal unsafe void OnResumeProxy() {
      _members.InstanceMethods.InvokeNonvirtualVoidMethod("onResume.()V", this, null);
    }

    [Register("reset", "()V", "")]
    internal unsafe void ResetProxy() {
      // Reached from Reset only after the cache has been cleared.
      _members.InstanceMethods.InvokeNonvirtualVoidMethod("reset.()V", this, null);
    }

    [Register("start", "()V", "")]
    internal unsafe void StartProxy() {
      // Invoked by Start with no cache handling before or after.
      _members.InstanceMethods.InvokeNonvirtualVoidMethod("start.()V", this, null);
    }

    [Register("stop", "()V", "")]
    internal unsafe void StopProxy() {
      // Invoked by Stop once the cache is already empty.
      _members.InstanceMethods.InvokeNonvirtualVoidMethod("stop.()V", this, null);
    }
  }
}
