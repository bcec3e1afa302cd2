/*
 * Binds the Java enum of info annotation width presets (large, medium, small) so that .NET code
 * can pass and receive its constants as proxy objects. Each static property fetches one Java
 * static field through _members. ValueOf resolves a constant by name through the Java valueOf
 * method, and Values returns all constants in one array. Instances exist only as wrappers around
 * Java references handed in by the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android;

/// <summary>
/// Binds to an existing Java enum, so no Java wrapper class is generated for this type.
/// </summary>
[Register(
  "com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset", 
  DoNotGenerateAcw = true
)]
internal sealed class BarcodeArInfoAnnotationWidthPresetProxy : Java.Lang.Enum {
  [Register("LARGE")]
  public static BarcodeArInfoAnnotationWidthPresetProxy Large {
    // The id is the field name, a dot and the field's JNI type. The local reference returned by
    // the read is handed to the wrapper, so it is not freed here.
    get { return Java.Lang.Object.GetObject<BarcodeArInfoAnnotationWidthPresetProxy>(_members.StaticFields.GetObjectValue("LARGE.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;").Handle, JniHandleOwnership.TransferLocalRef); }
  }

  [Register("MEDIUM")]
  public static BarcodeArInfoAnnotationWidthPresetProxy Medium {
    get { return Java.Lang.Object.GetObject<BarcodeArInfoAnnotationWidthPresetProxy>(_members.StaticFields.GetObjectValue("MEDIUM.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;").Handle, JniHandleOwnership.TransferLocalRef); }
  }

  [Register("SMALL")]
  public static BarcodeArInfoAnnotationWidthPresetProxy Small {
    get { return Java.Lang.Object.GetObject<BarcodeArInfoAnnotationWidthPresetProxy>(_members.StaticFields.GetObjectValue("SMALL.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;").Handle, JniHandleOwnership.TransferLocalRef); }
  }

  /// <summary>
  /// Hides the base class_ref with the handle of this enum's own Java class, as held by _members.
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
  /// The constructor is internal and takes a raw handle, so instances come from the runtime
  /// wrapping Java references and not from managed construction.
  /// </summary>
  internal BarcodeArInfoAnnotationWidthPresetProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

  [Register(
    "valueOf",
    "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;",
    ""
  )]
  public static unsafe Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationWidthPresetProxy ValueOf(string? value) {
    const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;";
    // Converting the name creates a local Java reference that stays alive until the finally block
    // deletes it, even if the Java call throws.
    IntPtr native_value = JNIEnv.NewString(value);
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue[1];
      __args[0] = new JniArgumentValue(native_value);
      var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
      // The returned reference is adopted by the proxy. A name other than LARGE, MEDIUM or SMALL
      // in that exact case makes the Java valueOf throw, so nothing is returned.
      return Java.Lang.Object.GetObject<BarcodeArInfoAnnotationWidthPresetProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    } finally {
      JNIEnv.DeleteLocalRef(native_value);
    }
  }

  [Register(
    "values",
    "()[Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;",
    ""
  )]
  public static unsafe Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationWidthPresetProxy[] Values() {
    // The Java values method is called with no arguments, and its array is copied into a managed
    // array of proxies in Java declaration order.
    return (BarcodeArInfoAnnotationWidthPresetProxy[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(BarcodeArInfoAnnotationWidthPresetProxy));
  }

  /// <summary>
  /// Holds the JNI class name and managed type that every field and method lookup in this class
  /// resolves against.
  /// </summary>
  static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset", typeof(BarcodeArInfoAnnotationWidthPresetProxy));}
