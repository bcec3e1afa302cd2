/*
 * Exposes the constants of a Java enum that sets where an info annotation is anchored (bottom,
 * left, right, top) to .NET code as proxy objects. Each static property reads one Java static
 * field through the shared _members table and wraps the returned reference. ValueOf maps a
 * constant name to its proxy through the Java valueOf method, and Values copies every constant
 * into a managed array. No proxy is built from managed code; each instance wraps a Java reference
 * passed to the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android;

/// <summary>
/// DoNotGenerateAcw stops the build from emitting a Java wrapper class, because the Java enum
/// already exists and this type only binds to it.
/// </summary>
[Register(
  "com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor", 
  DoNotGenerateAcw = true
)]
internal sealed class BarcodeArInfoAnnotationAnchorProxy : Java.Lang.Enum {
  [Register("BOTTOM")]
  public static BarcodeArInfoAnnotationAnchorProxy Bottom {
    // The field id joins the Java field name and its JNI type signature with a dot.
    // TransferLocalRef hands the local reference from the field read to the wrapper, so the caller
    // has nothing to free.
    get { return Java.Lang.Object.GetObject<BarcodeArInfoAnnotationAnchorProxy>(_members.StaticFields.GetObjectValue("BOTTOM.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;").Handle, JniHandleOwnership.TransferLocalRef); }
  }

  [Register("LEFT")]
  public static BarcodeArInfoAnnotationAnchorProxy Left {
    get { return Java.Lang.Object.GetObject<BarcodeArInfoAnnotationAnchorProxy>(_members.StaticFields.GetObjectValue("LEFT.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;").Handle, JniHandleOwnership.TransferLocalRef); }
  }

  [Register("RIGHT")]
  public static BarcodeArInfoAnnotationAnchorProxy Right {
    get { return Java.Lang.Object.GetObject<BarcodeArInfoAnnotationAnchorProxy>(_members.StaticFields.GetObjectValue("RIGHT.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;").Handle, JniHandleOwnership.TransferLocalRef); }
  }

  [Register("TOP")]
  public static BarcodeArInfoAnnotationAnchorProxy Top {
    get { return Java.Lang.Object.GetObject<BarcodeArInfoAnnotationAnchorProxy>(_members.StaticFields.GetObjectValue("TOP.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;").Handle, JniHandleOwnership.TransferLocalRef); }
  }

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
  /// The runtime uses this constructor to wrap a Java reference of this enum type, and transfer
  /// says how the proxy treats the handle it is given.
  /// </summary>
  internal BarcodeArInfoAnnotationAnchorProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

  [Register(
    "valueOf",
    "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;",
    ""
  )]
  public static unsafe Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationAnchorProxy ValueOf(string? value) {
    const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;";
    // The Java string is a local reference created here, so the finally block frees it whether or
    // not valueOf throws.
    IntPtr native_value = JNIEnv.NewString(value);
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue[1];
      __args[0] = new JniArgumentValue(native_value);
      var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
      // Java's valueOf matches constant names exactly, so "TOP" yields Top, while "Top" or an
      // unknown name makes the Java side throw instead of returning.
      return Java.Lang.Object.GetObject<BarcodeArInfoAnnotationAnchorProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    } finally {
      JNIEnv.DeleteLocalRef(native_value);
    }
  }

  [Register(
    "values",
    "()[Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;",
    ""
  )]
  public static unsafe Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationAnchorProxy[] Values() {
    // Each call gets a constant array from Java and converts it element by element into proxies.
    // The result follows the Java declaration order, which need not match the order of the
    // properties above.
    return (BarcodeArInfoAnnotationAnchorProxy[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(BarcodeArInfoAnnotationAnchorProxy));
  }

  /// <summary>
  /// Holds the JNI class name and the managed type, and serves every field and method lookup by its
  /// id string.
  /// </summary>
  static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor", typeof(BarcodeArInfoAnnotationAnchorProxy));}
