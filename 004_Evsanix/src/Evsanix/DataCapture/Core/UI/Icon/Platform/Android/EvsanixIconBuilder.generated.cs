/*
 * Binds a native Java icon builder through JNI and adapts it to the managed builder interface.
 * Each interface method turns nullable managed values into Java objects, with null passed through
 * as a null Java reference. It then calls a registered Java method and wraps the builder that Java
 * returns as a new proxy. All native calls go through the shared _members table, keyed by the JNI
 * method signature. Build wraps the returned native icon in the managed EvsanixIcon.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon.Internals;

namespace Evsanix.DataCapture.Core.UI.Icon.Platform.Android
{
  [Register(
    "com/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder",
    DoNotGenerateAcw=true)]
  internal sealed class EvsanixIconBuilderProxy : Java.Lang.Object, IEvsanixIconBuilder, IOwner<EvsanixIconBuilder>
  {
    /// <summary>
    /// Set by the managed EvsanixIconBuilder after each chained call; nothing in this class reads
    /// it.
    /// </summary>
    public EvsanixIconBuilder Owner { get; set; }
    public IEvsanixIconBuilder WithIcon(EvsanixIconType? iconType) {
      // A null iconType stays null, and WithIconProxy then sends IntPtr.Zero as the argument, so
      // Java receives null rather than a default type.
      return WithIconProxy(iconType.HasValue ? iconType.Value.ToNative() : null);
    }
    public IEvsanixIconBuilder WithIconColor(global::Android.Graphics.Color? iconColor) {
      // The Java method takes java.lang.Integer, so the color is converted to a boxed integer, and
      // an absent color becomes a null Integer.
      return WithIconColorProxy(iconColor.HasValue ? AndroidTypeConversion.GetInteger(iconColor) : null);
    }
    public IEvsanixIconBuilder WithBackgroundColor(global::Android.Graphics.Color? backgroundColor) {
      return WithBackgroundColorProxy(backgroundColor.HasValue ? AndroidTypeConversion.GetInteger(backgroundColor) : null);
    }
    public IEvsanixIconBuilder WithBackgroundStrokeColor(global::Android.Graphics.Color? backgroundStrokeColor) {
      return WithBackgroundStrokeColorProxy(backgroundStrokeColor.HasValue ? AndroidTypeConversion.GetInteger(backgroundStrokeColor) : null);
    }
    /// <summary>
    /// The width is a plain float with no null case and is passed straight through as a JNI float,
    /// so WithBackgroundStrokeWidth(2f) sends 2.0.
    /// </summary>
    public IEvsanixIconBuilder WithBackgroundStrokeWidth(float backgroundStrokeWidth) {
      return WithBackgroundStrokeWidthProxy(backgroundStrokeWidth);
    }
    public IEvsanixIconBuilder WithBackgroundShape(EvsanixIconShape? backgroundShape) {
      return WithBackgroundShapeProxy(backgroundShape.HasValue ? backgroundShape.Value.ToNative() : null);
    }
    public EvsanixIcon Build() {
      // The native icon is wrapped in the managed EvsanixIcon before callers see it.
      return new EvsanixIcon(BuildProxy());
    }

    /// <summary>
    /// Bound to the Java field DEFAULT_STROKE_WIDTH; the managed constant holds 2.
    /// </summary>
    [Register("DEFAULT_STROKE_WIDTH")]
    public const float DefaultStrokeWidth = (float) 2;

    /// <summary>
    /// Caches the JNI class and method lookups for the Java class. Every JNI call in this proxy
    /// resolves its method through this table.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder", typeof (EvsanixIconBuilderProxy));
    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Used when an existing Java object is wrapped, as GetObject does for each returned builder.
    /// The transfer value decides whether this wrapper takes over the JNI reference.
    /// </summary>
    internal EvsanixIconBuilderProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [Register (".ctor", "()V", "")]
    public unsafe EvsanixIconBuilderProxy ()
      : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // The handle is non-zero only if the base constructor has already bound a Java object. In
      // that case no second Java instance is created.
      if (Handle != IntPtr.Zero)
        return;

      // Creation is split into three ordered steps: allocate the Java object, bind its local
      // reference to this wrapper, then run the Java "()V" constructor on it.
      var __a = _members.InstanceMethods.StartCreateInstance ("()V", base.GetType (), null);
      SetHandle (__a.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    [Register ("build", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
    public unsafe EvsanixIconProxy BuildProxy ()
    {
      const string __id = "build.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
      // A nonvirtual call invokes the method as declared on the registered Java class, skipping
      // dispatch to Java overrides.
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      // TransferLocalRef hands the local reference returned by JNI to the new wrapper, which is
      // responsible for releasing it.
      return global::Java.Lang.Object.GetObject<EvsanixIconProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
    [Register ("withBackgroundColor", "(Ljava/lang/Integer;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;", "")]
    public unsafe EvsanixIconBuilderProxy WithBackgroundColorProxy (global::Java.Lang.Integer backgroundColor)
    {
      const string __id = "withBackgroundColor.(Ljava/lang/Integer;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null managed argument is sent as IntPtr.Zero, which JNI treats as a Java null.
        __args [0] = new JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<EvsanixIconBuilderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps the managed wrapper reachable until the JNI call returns, so its Java handle
        // cannot be released while Java is still using it.
        global::System.GC.KeepAlive (backgroundColor);
      }
    }
    [Register ("withBackgroundShape", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;", "")]
    public unsafe EvsanixIconBuilderProxy WithBackgroundShapeProxy (global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconShapeProxy backgroundShape)
    {
      const string __id = "withBackgroundShape.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null shape, as produced by WithBackgroundShape(null), becomes a Java null here.
        __args [0] = new JniArgumentValue ((backgroundShape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundShape).Handle);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        // The builder Java returns is wrapped again, and the managed caller stores that wrapper as
        // its new implementation.
        return global::Java.Lang.Object.GetObject<EvsanixIconBuilderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (backgroundShape);
      }
    }
    [Register ("withBackgroundStrokeColor", "(Ljava/lang/Integer;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;", "")]
    public unsafe EvsanixIconBuilderProxy WithBackgroundStrokeColorProxy (global::Java.Lang.Integer backgroundStrokeColor)
    {
      const string __id = "withBackgroundStrokeColor.(Ljava/lang/Integer;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((backgroundStrokeColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundStrokeColor).Handle);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<EvsanixIconBuilderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (backgroundStrokeColor);
      }
    }
    [Register ("withBackgroundStrokeWidth", "(F)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;", "")]
    public unsafe EvsanixIconBuilderProxy WithBackgroundStrokeWidthProxy (float backgroundStrokeWidth)
    {
      const string __id = "withBackgroundStrokeWidth.(F)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;";
      // No try/finally is needed here because a float is passed by value and no managed wrapper
      // has to be kept alive.
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (backgroundStrokeWidth);
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
      return global::Java.Lang.Object.GetObject<EvsanixIconBuilderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
    [Register ("withIcon", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;", "")]
    public unsafe EvsanixIconBuilderProxy WithIconProxy (global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy iconType)
    {
      const string __id = "withIcon.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null type from WithIcon(null) reaches Java here as a null reference.
        __args [0] = new JniArgumentValue ((iconType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconType).Handle);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<EvsanixIconBuilderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (iconType);
      }
    }
    [Register ("withIconColor", "(Ljava/lang/Integer;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;", "")]
    public unsafe EvsanixIconBuilderProxy WithIconColorProxy (global::Java.Lang.Integer iconColor)
    {
      const string __id = "withIconColor.(Ljava/lang/Integer;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((iconColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconColor).Handle);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        // The result is a fresh managed wrapper around the builder Java returned, and the managed
        // builder keeps it as its current implementation.
        return global::Java.Lang.Object.GetObject<EvsanixIconBuilderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Holds the boxed Integer created by WithIconColor until Java has finished reading it.
        global::System.GC.KeepAlive (iconColor);
      }
    }
  }
}
