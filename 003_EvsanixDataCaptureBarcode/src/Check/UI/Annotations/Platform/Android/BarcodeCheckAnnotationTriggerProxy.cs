/*
 * Exposes a Java enum to C# as a read-only wrapper. Each access to a constant, and each call to
 * ValueOf or Values, crosses JNI through the shared _members table, which is tied to the Java
 * class name. The table resolves fields and methods from strings of the form "name.signature".
 * Every Java reference that comes back is handed to the runtime with TransferLocalRef, so the
 * wrapper owns that reference and the local JNI slot is released.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using IntPtr = System.IntPtr;
using JniHandleOwnership = Android.Runtime.JniHandleOwnership;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android
{
  [Register("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger", DoNotGenerateAcw=true)]
  internal sealed class BarcodeCheckAnnotationTriggerProxy : Java.Lang.Enum
  {

    [Register("HIGHLIGHT_TAP_AND_BARCODE_SCAN")]
    public static BarcodeCheckAnnotationTriggerProxy HighlightTapAndBarcodeScan {
      get {
          // The static field is read again on every access, and the result is not cached. The
          // "NAME.Ltype;" string names the field and its JNI type signature together.
          var __ret = _members.StaticFields.GetObjectValue ("HIGHLIGHT_TAP_AND_BARCODE_SCAN.Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;");
          return GetObject<BarcodeCheckAnnotationTriggerProxy> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
    }

    [Register("HIGHLIGHT_TAP")]
    public static BarcodeCheckAnnotationTriggerProxy HighlightTap {
      get {
          var __ret = _members.StaticFields.GetObjectValue ("HIGHLIGHT_TAP.Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;");
          return GetObject<BarcodeCheckAnnotationTriggerProxy> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
    }

    [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;", "")]
    public static unsafe BarcodeCheckAnnotationTriggerProxy? ValueOf (string value)
    {
      // The managed string has to become a Java string local reference before it can be passed as
      // a JNI argument.
      var native_value = JNIEnv.NewString (value);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_value);
        // Java's enum valueOf throws when the name matches no constant, so an unknown name fails
        // on the Java side rather than returning null.
        var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;", __args);
        return GetObject<BarcodeCheckAnnotationTriggerProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Deleting the string reference in finally frees the local JNI slot even when valueOf
        // throws.
        JNIEnv.DeleteLocalRef (native_value);
      }
    }

    [Register("values", "()[Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;", "")]
    public static unsafe BarcodeCheckAnnotationTriggerProxy[]? Values ()
    {
      const string __id = "values.()[Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;";
      var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
      // JNIEnv.GetArray copies the Java array into a managed array of wrappers, one element per
      // enum constant, in Java's declaration order.
      return (BarcodeCheckAnnotationTriggerProxy[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (BarcodeCheckAnnotationTriggerProxy));
    }

    /// <summary>
    /// Maps this managed type to the Java class. Every field and method lookup in this type
    /// resolves through it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger", typeof (BarcodeCheckAnnotationTriggerProxy));

    internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    public override JniPeerMembers JniPeerMembers => _members;
    /// <summary>
    /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which class level this
    /// wrapper binds to.
    /// </summary>
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    protected override System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used by GetObject to wrap a Java reference that already exists. The transfer flag says
    /// whether the wrapper takes ownership of that reference.
    /// </summary>
    internal BarcodeCheckAnnotationTriggerProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

  }
}
