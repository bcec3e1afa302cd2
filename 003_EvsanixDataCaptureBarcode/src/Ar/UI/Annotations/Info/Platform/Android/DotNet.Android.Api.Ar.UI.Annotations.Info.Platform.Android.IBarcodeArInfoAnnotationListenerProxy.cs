/*
 * Declares the managed face of a Java listener that is told when parts of an info annotation are
 * tapped: the whole annotation, its header, its footer, or the left or right icon of one body
 * component. Java calls reach a .NET implementation through the invoker type and handler getters
 * named in each Register attribute. The nested DefaultImpls class goes the other way and calls the
 * Java static default bodies for these callbacks, passing the listener as the first argument. Both
 * directions move objects as JNI handles, and a null is sent as a zero handle.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android;

/// <summary>
/// The third argument names the invoker type that the runtime uses when a Java listener object has
/// to be presented to .NET through this interface.
/// </summary>
[Register(
  "com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener", 
  "",
  "Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxyInvoker"
)]
internal interface IBarcodeArInfoAnnotationListenerProxy : IJavaObject {
  /// <summary>
  /// The connector string is the handler getter name, a colon, then the invoker type and its
  /// assembly, BraleNia. That getter supplies the native callback that forwards a Java call with
  /// this signature to the managed method, so the name, the signature and the parameters must
  /// change together.
  /// </summary>
  [Register(
    "onInfoAnnotationFooterTapped",
    "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V",
    "GetOnInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Handler:Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxyInvoker, BraleNia"
  )]
  void OnInfoAnnotationFooterTapped(
    Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation
  );

  /// <summary>
  /// The signature takes one annotation and returns void (V), so an implementation has no way to
  /// tell Java whether it handled the header tap.
  /// </summary>
  [Register(
    "onInfoAnnotationHeaderTapped",
    "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V",
    "GetOnInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Handler:Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxyInvoker, BraleNia"
  )]
  void OnInfoAnnotationHeaderTapped(
    Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation
  );

  [Register(
    "onInfoAnnotationLeftIconTapped",
    "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationBodyComponent;I)V",
    "GetOnInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationBodyComponent_IHandler:Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxyInvoker, BraleNia"
  )]
  void OnInfoAnnotationLeftIconTapped(
    Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation,
    BarcodeArInfoAnnotationBodyComponentProxy component,
    int componentIndex
  );

  /// <summary>
  /// This has the same parameter shape as the left-icon callback, so an implementation can share
  /// one handler and differ only in which method was called.
  /// </summary>
  [Register(
    "onInfoAnnotationRightIconTapped",
    "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationBodyComponent;I)V",
    "GetOnInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_info_BarcodeArInfoAnnotationBodyComponent_IHandler:Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxyInvoker, BraleNia"
  )]
  void OnInfoAnnotationRightIconTapped(
    Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation,
    BarcodeArInfoAnnotationBodyComponentProxy component,
    int componentIndex
  );

  /// <summary>
  /// Covers a tap on the annotation as a whole, separate from the header, footer and icon
  /// callbacks.
  /// </summary>
  [Register(
    "onInfoAnnotationTapped",
    "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V",
    "GetOnInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArInfoAnnotation_Handler:Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxyInvoker, BraleNia"
  )]
  void OnInfoAnnotationTapped(
    Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation
  );

  /// <summary>
  /// Binds the Java $DefaultImpls class, whose static methods take the listener as an explicit
  /// first parameter instead of being called on it. DoNotGenerateAcw keeps the build from emitting
  /// a Java class for it.
  /// </summary>
  [Register(
    "com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener$DefaultImpls", 
    DoNotGenerateAcw = true
  )]
  internal sealed class DefaultImpls : Java.Lang.Object {
    /// <summary>
    /// Hides the base class_ref with the handle of the $DefaultImpls class, not of the listener
    /// interface.
    /// </summary>
    internal new static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

    /// <summary>
    /// Every member used here is static, so this constructor only serves the runtime when it wraps
    /// a Java reference to the class.
    /// </summary>
    internal DefaultImpls(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    [Register(
      "onInfoAnnotationFooterTapped",
      "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V",
      ""
    )]
    public static unsafe void OnInfoAnnotationFooterTapped(
      Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy _this,
      Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation
    ) {
      // The id must match the Java method name and its JNI signature exactly, with the listener
      // type first. The method is looked up by this string when the call runs, so a mismatch only
      // shows up then.
      const string __id = "onInfoAnnotationFooterTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V";

      try {
        // Two stack slots hold the listener handle and the annotation handle, and they only need
        // to live as long as this call.
        JniArgumentValue* __args = stackalloc JniArgumentValue[2];
        // The cast to Java.Lang.Object means _this must be Java-backed; a plain .NET class that
        // implements the interface throws InvalidCastException here. A null listener becomes a
        // zero handle, which Java receives as null.
        __args[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((Java.Lang.Object) _this).Handle);
        __args[1] = new JniArgumentValue((annotation == null) ? IntPtr.Zero : ((Java.Lang.Object) annotation).Handle);
        _members.StaticMethods.InvokeVoidMethod(__id, __args);
      } finally {
        // KeepAlive keeps _this and annotation reachable until the Java call returns. Without it,
        // a collection during the call could finalize a peer and release a handle Java is still
        // using.
        GC.KeepAlive(_this);
        GC.KeepAlive(annotation);
      }
    }

    [Register(
      "onInfoAnnotationHeaderTapped",
      "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V",
      ""
    )]
    public static unsafe void OnInfoAnnotationHeaderTapped(
      Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy _this,
      Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation
    ) {
      // Same layout as the footer call: listener, then annotation, void return.
      const string __id = "onInfoAnnotationHeaderTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V";

      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue[2];
        // The same null-to-zero-handle rule applies to both reference arguments, so Java decides
        // how a null listener or annotation is handled.
        __args[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((Java.Lang.Object) _this).Handle);
        __args[1] = new JniArgumentValue((annotation == null) ? IntPtr.Zero : ((Java.Lang.Object) annotation).Handle);
        _members.StaticMethods.InvokeVoidMethod(__id, __args);
      } finally {
        GC.KeepAlive(_this);
        GC.KeepAlive(annotation);
      }
    }

    [Register(
      "onInfoAnnotationLeftIconTapped",
      "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationBodyComponent;I)V",
      ""
    )]
    public static unsafe void OnInfoAnnotationLeftIconTapped(
      Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy _this,
      Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation,
      BarcodeArInfoAnnotationBodyComponentProxy component,
      int componentIndex
    ) {
      const string __id = "onInfoAnnotationLeftIconTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationBodyComponent;I)V";

      try {
        // There are four slots, in signature order: listener, annotation, body component and
        // index.
        JniArgumentValue* __args = stackalloc JniArgumentValue[4];
        __args[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((Java.Lang.Object) _this).Handle);
        __args[1] = new JniArgumentValue((annotation == null) ? IntPtr.Zero : ((Java.Lang.Object) annotation).Handle);
        __args[2] = new JniArgumentValue((component == null) ? IntPtr.Zero : ((Java.Lang.Object) component).Handle);
        // componentIndex crosses as a plain JNI int with no conversion or range check, so the
        // value the caller passes reaches Java unchanged.
        __args[3] = new JniArgumentValue(componentIndex);
        _members.StaticMethods.InvokeVoidMethod(__id, __args);
      } finally {
        // Every reference argument, component included, is kept alive until the call returns.
        // componentIndex needs no KeepAlive because it is a value.
        GC.KeepAlive(_this);
        GC.KeepAlive(annotation);
        GC.KeepAlive(component);
      }
    }

    [Register(
      "onInfoAnnotationRightIconTapped",
      "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationBodyComponent;I)V",
      ""
    )]
    public static unsafe void OnInfoAnnotationRightIconTapped(
      Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy _this,
      Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation,
      BarcodeArInfoAnnotationBodyComponentProxy component,
      int componentIndex
    ) {
      // This is identical to the left-icon call apart from the Java method name, so both ids have
      // to be kept in step if the body component signature changes.
      const string __id = "onInfoAnnotationRightIconTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationBodyComponent;I)V";

      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue[4];
        __args[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((Java.Lang.Object) _this).Handle);
        __args[1] = new JniArgumentValue((annotation == null) ? IntPtr.Zero : ((Java.Lang.Object) annotation).Handle);
        __args[2] = new JniArgumentValue((component == null) ? IntPtr.Zero : ((Java.Lang.Object) component).Handle);
        __args[3] = new JniArgumentValue(componentIndex);
        _members.StaticMethods.InvokeVoidMethod(__id, __args);
      } finally {
        GC.KeepAlive(_this);
        GC.KeepAlive(annotation);
        GC.KeepAlive(component);
      }
    }

    [Register(
      "onInfoAnnotationTapped",
      "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V",
      ""
    )]
    public static unsafe void OnInfoAnnotationTapped(
      Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.IBarcodeArInfoAnnotationListenerProxy _this,
      Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArInfoAnnotationProxy annotation
    ) {
      // Forwards a whole-annotation tap to the Java default body, with the listener first and the
      // annotation second.
      const string __id = "onInfoAnnotationTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V";

      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue[2];
        __args[0] = new JniArgumentValue((_this == null) ? IntPtr.Zero : ((Java.Lang.Object) _this).Handle);
        __args[1] = new JniArgumentValue((annotation == null) ? IntPtr.Zero : ((Java.Lang.Object) annotation).Handle);
        _members.StaticMethods.InvokeVoidMethod(__id, __args);
      } finally {
        GC.KeepAlive(_this);
        GC.KeepAlive(annotation);
      }
    }

    /// <summary>
    /// The $ in the JNI name is how Java names a nested class, so the lookups here target the
    /// DefaultImpls class inside the listener interface.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationListener$DefaultImpls", typeof(IBarcodeArInfoAnnotationListenerProxy.DefaultImpls));
  }
}
