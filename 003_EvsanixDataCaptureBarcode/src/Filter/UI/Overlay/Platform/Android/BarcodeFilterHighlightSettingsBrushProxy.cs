/*
 * Lets managed code build and read the Java BarcodeFilterHighlightSettingsBrush object from a
 * managed Brush. The public constructor unwraps the Brush to its BrushProxy and passes it to the
 * Java static factory "create" through JNI. It stores the returned settings proxy and keeps the
 * managed Brush. HighlightType is then read back from that stored proxy. The static _members table
 * resolves the Java class and every JNI method call made here.
 */
using System;

using Android.Runtime;
using Java.Interop;

using Evsanix.DataCapture.Barcode.Filter.UI.Overlay;
using Android.Content;

using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Internals;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android
{
  [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush", DoNotGenerateAcw = true)]
  internal sealed class BarcodeFilterHighlightSettingsBrushProxy : Java.Lang.Object, IBarcodeFilterHighlightSettingsBrush, IOwner<BarcodeFilterHighlightSettingsBrush>
  {
    /// <summary>
    /// The managed Brush given to the public constructor. It is never set when the runtime builds
    /// this peer from a raw handle, so Brush is null for such instances.
    /// </summary>
    Brush brush;
    public BarcodeFilterHighlightSettingsBrush Owner { get; set; }
    /// <summary>
    /// Assigned only by the Brush constructor. HighlightType dereferences it, so that property
    /// needs an instance built from a Brush.
    /// </summary>
    public BarcodeFilterHighlightSettingsProxy Proxy { get; private set; }

    public BarcodeFilterHighlightSettingsBrushProxy(Brush brush) : base()
    {
      // A null brush throws here. The cast throws InvalidCastException unless Implementation is a
      // BrushProxy, and in either case the brush field is never assigned.
      Proxy = CreateProxy((BrushProxy)brush.Implementation);
      this.brush = brush;
    }

    public Brush Brush => brush;

    /// <summary>
    /// Recomputed on each read from the proxy's HighlightTypeProxy through FromNative; nothing is
    /// cached.
    /// </summary>
    public BarcodeFilterHighlightType HighlightType => Proxy.HighlightTypeProxy.FromNative();

    internal static IntPtr class_ref
    {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
      get { return _members; }
    }

    protected override IntPtr ThresholdClass
    {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override global::System.Type ThresholdType
    {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Lets the runtime wrap an existing Java object; transfer tells the base class whether this
    /// peer takes over the JNI reference.
    /// </summary>
    internal BarcodeFilterHighlightSettingsBrushProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Invokes the static Java factory with one stack-allocated argument, where a null brush is
    /// sent as IntPtr.Zero, a Java null. TransferLocalRef hands the returned local reference to the
    /// new wrapper. The finally block's GC.KeepAlive keeps brush reachable until the Java call
    /// returns, so its handle stays valid for the whole call.
    /// </summary>
    [Register("create", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", "")]
    public unsafe static global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsProxy CreateProxy(global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush)
    {
      const string __id = "create.(Lcom/evsanix/datacapture/core/ui/style/Brush;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;";
      try
      {
        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
        __args[0] = new JniArgumentValue((brush == null) ? IntPtr.Zero : ((global::Java.Lang.Object)brush).Handle);
        var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        GC.KeepAlive(brush);
      }
    }

    /// <summary>
    /// Calls the Java instance method with no arguments and dispatches it on the object's actual
    /// class. It wraps the returned local reference with TransferLocalRef.
    /// </summary>
    [Register("_impl", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush;", "")]
    public unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterOverlaySettingsBrush _impl()
    {
      const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush;";
      var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
      return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterOverlaySettingsBrush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);

    }

    /// <summary>
    /// Keyed by the Java class path and this managed type; class_ref, ThresholdClass and both JNI
    /// invocations resolve through it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush", typeof(BarcodeFilterHighlightSettingsBrushProxy));

  }
}
