/*
 * Adapts the Java BarcodeCapture peer to the managed IBarcodeCapture contract, converting managed
 * settings, feedback and point values to and from their native proxies. Explicit listeners are
 * wrapped in redirectors kept in a dictionary, so removal can pass Java the same object it was
 * given. The BarcodeScanned and SessionUpdated events share one lazily created implementor. Owner
 * must be set before listeners or event handlers are added, since both capture it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Barcode.Feedback;
using Evsanix.DataCapture.Barcode.Feedback.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android;
[Register("com/evsanix/datacapture/barcode/capture/BarcodeCapture", DoNotGenerateAcw = true)]
internal sealed partial class BarcodeCaptureProxy :
  Java.Lang.Object,
  IBarcodeCapture,
  IOwner<BarcodeCapture>,
  IDataCaptureModeProxy
{
  internal static IntPtr class_ref
  {
    get
    {
      return _members.JniPeerType.PeerReference.Handle;
    }
  }

  [DebuggerBrowsable (DebuggerBrowsableState.Never)]
  [EditorBrowsable (EditorBrowsableState.Never)]
  public override global::Java.Interop.JniPeerMembers JniPeerMembers
  {
    get
    {
      return _members;
    }
  }

  [DebuggerBrowsable (DebuggerBrowsableState.Never)]
  [EditorBrowsable (EditorBrowsableState.Never)]
  protected override IntPtr ThresholdClass
  {
    get
    {
      return _members.JniPeerType.PeerReference.Handle;
    }
  }

  [DebuggerBrowsable (DebuggerBrowsableState.Never)]
  [EditorBrowsable (EditorBrowsableState.Never)]
  protected override global::System.Type ThresholdType
  {
    get
    {
      return _members.ManagedPeerType;
    }
  }

  /// <summary>
  /// Activation constructor used when an existing Java object is wrapped, as GetObject does for
  /// CreateProxy and FromJson.
  /// </summary>
  internal BarcodeCaptureProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
  {
  }

  /// <summary>
  /// Stays null until the owning wrapper assigns it, despite its non-null type.
  /// </summary>
  public BarcodeCapture Owner { get; set; } = null!;

  /// <summary>
  /// Keyed by the managed listener, so repeated adds reuse one redirector and RemoveListener can
  /// find the exact object registered with Java.
  /// </summary>
  readonly Dictionary<IBarcodeCaptureListener, IBarcodeCaptureListenerProxy> listeners = new();

  /// <summary>
  /// Cached managed wrapper around FeedbackProxy; it is filled on the first read or by the setter.
  /// </summary>
  BarcodeCaptureFeedback? feedback;
  DataCaptureContext? dataCaptureContext;
  BarcodeCaptureListenerImplementor? implementor_BarcodeCaptureListener;

  public PointWithUnit? PointOfInterest {
    // A null native point maps to null; otherwise the native point is converted with FromNative on
    // every read.
    get => PointOfInterestProxy is { } point ? point.FromNative() : null;
    set => PointOfInterestProxy = value?.ToNative();
  }

  public BarcodeCaptureFeedback Feedback {
    get => feedback ??= new BarcodeCaptureFeedback(FeedbackProxy);
    // Sets the Java feedback first and then caches the wrapper; the cast throws if value's
    // Implementation is not an Android feedback proxy.
    set { FeedbackProxy = (BarcodeCaptureFeedbackProxy)value.Implementation; feedback = value; }
  }

  /// <summary>
  /// Returns only what SetContext stored; it is never read back from Java.
  /// </summary>
  public DataCaptureContext? Context => dataCaptureContext;
}

//
// Interface methods.
//

partial class BarcodeCaptureProxy
{
  public static BarcodeCaptureProxy CreateProxy(DataCaptureContext context, BarcodeCaptureSettings settings)
  {
    var proxy = CreateProxy((DataCaptureContextProxy?)null, (BarcodeCaptureSettingsProxy)settings.Implementation);
    return proxy;
  }

  public void AddListener(IBarcodeCaptureListener listener)
  {
    ArgumentValidation.RequireNotNull(listener, nameof(listener));
    // The proxy == null test also rebuilds an entry whose stored redirector is null.
    if (!listeners.TryGetValue(listener, out var proxy) || proxy == null) {
      proxy = new BarcodeCaptureListenerRedirector(listener, Owner);
      listeners[listener] = proxy;
    }
    // Runs even when the listener was already present, passing the stored redirector to Java
    // again.
    AddListenerProxy(proxy);
  }

  public void RemoveListener(IBarcodeCaptureListener listener)
  {
    // A null or never-added listener is ignored without error.
    if (listener != null && listeners.TryGetValue(listener, out var proxy)) {
      RemoveListenerProxy(proxy);
      listeners.Remove(listener);
    }
  }

  public Task ApplySettingsAsync(BarcodeCaptureSettings settings)
  {
    var tcs = new TaskCompletionSource<bool>();
    // The Runnable completes the task when Java runs it; an exception from the JNI call itself is
    // thrown here, before any task is returned.
    ApplySettingsProxy((BarcodeCaptureSettingsProxy)settings.Implementation, new Java.Lang.Runnable(() => tcs.SetResult(true)));
    return tcs.Task;
  }
}

//
// IDisposable and IDataCaptureModeProxy implementation.
//

partial class BarcodeCaptureProxy :
  IDisposable
{
  protected override void Dispose(bool disposing)
  {
    // Must run before base.Dispose, because unregistering needs this object's Java handle, which
    // the base releases.
    if (disposing && implementor_BarcodeCaptureListener is not null) {
      RemoveListenerProxy(implementor_BarcodeCaptureListener);
    }
    base.Dispose(disposing);
  }

  void IDataCaptureModeProxy.SetContext(DataCaptureContext? context)
  {
    dataCaptureContext = context;
  }

}

//
// Interface methods exposed as .NET events.
//

partial class BarcodeCaptureProxy
{
  public event EventHandler<BarcodeCaptureEventArgs> BarcodeScanned {
    // Both events pass the same implementor field, factory, AddListenerProxy and IsEmpty check to
    // EventHelper, so their handlers live on one listener object.
    add => EventHelper.AddEventHandler(
      ref implementor_BarcodeCaptureListener,
      CreateBarcodeCaptureListenerImplementor,
      AddListenerProxy,
      h => h.OnBarcodeScannedHandler += value);
    remove => EventHelper.RemoveEventHandler(
      ref implementor_BarcodeCaptureListener,
      BarcodeCaptureListenerImplementor.IsEmpty,
      RemoveListenerProxy,
      h => h.OnBarcodeScannedHandler -= value);
  }

  public event EventHandler<BarcodeCaptureEventArgs> SessionUpdated {
    add => EventHelper.AddEventHandler(
      ref implementor_BarcodeCaptureListener,
      CreateBarcodeCaptureListenerImplementor,
      AddListenerProxy,
      h => h.OnSessionUpdatedHandler += value);
    remove => EventHelper.RemoveEventHandler(
      ref implementor_BarcodeCaptureListener,
      BarcodeCaptureListenerImplementor.IsEmpty,
      RemoveListenerProxy,
      h => h.OnSessionUpdatedHandler -= value);
  }

  private BarcodeCaptureListenerImplementor CreateBarcodeCaptureListenerImplementor()
  {
    // The implementor captures Owner when it is created, so Owner must already be set when the
    // first handler is added.
    return new BarcodeCaptureListenerImplementor(Owner);
  }
}
