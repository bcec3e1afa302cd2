/*
 * Wraps a Java object that holds a background color int, a width preset and a list of row holders.
 * The constructor builds the Java object from those three values, and the read-only accessors
 * fetch them back over JNI. Component1 to Component3 return the same three values in constructor
 * order, and Copy asks Java to build a new object from new values. Lists pass through a temporary
 * Java list handle, which the constructor and Copy free in finally blocks.
 */
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android;
using Java.Interop;
using Java.Lang;
using Java.Util;
using IntPtr = System.IntPtr;
using Object = Java.Lang.Object;
using String = System.String;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android
{
  [Register("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckBodyElementDataHolder", DoNotGenerateAcw=true)]
  internal sealed unsafe class BarcodeCheckBodyElementDataHolder : Object
  {
    /// <summary>
    /// Creates the Java object directly with the Java constructor that takes (int, width preset,
    /// List). The base is given IntPtr.Zero so that no peer exists before the Java side is built.
    /// </summary>
    [Register(".ctor", "(ILcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;Ljava/util/List;)V", "")]
    public unsafe BarcodeCheckBodyElementDataHolder (int backgroundColor, BarcodeCheckInfoAnnotationWidthPresetProxy width, global::System.Collections.Generic.IList<BarcodeCheckBodyElementRowDataHolder> bodyElements) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // If the base already holds a Java peer, construction stops here so the Java constructor
      // does not run a second time.
      if (Handle != IntPtr.Zero)
        return;

      // Copies the managed list into a new Java list local reference. The Java object receives
      // this list, not the managed IList.
      IntPtr native_bodyElements = global::Android.Runtime.JavaList<BarcodeCheckBodyElementRowDataHolder>.ToLocalJniHandle (bodyElements);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (backgroundColor);
        // A null width is sent as a null Java reference. Java decides whether to accept it.
        __args [1] = new JniArgumentValue (width == null ? IntPtr.Zero : ((Object) width).Handle);
        __args [2] = new JniArgumentValue (native_bodyElements);
        // StartCreateInstance allocates the Java object for the runtime type of this wrapper and
        // returns a local reference to it.
        var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;Ljava/util/List;)V", ((object) this).GetType (), __args);
        // The handle has to be attached before FinishCreateInstance, because that call runs the
        // Java constructor on this wrapper's peer.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(ILcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;Ljava/util/List;)V", this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_bodyElements);
        // KeepAlive stops the managed width and list from being collected, and their Java
        // references released, before the JNI call has returned.
        global:: System.GC.KeepAlive (width);
        global:: System.GC.KeepAlive (bodyElements);
      }
    }

    /// <summary>
    /// Nonvirtual calls run this class's Java getter directly, without Java override dispatch.
    /// </summary>
    public int BackgroundColor {
      [Register("getBackgroundColor", "()I", "")]
      get {
        const string __id = "getBackgroundColor.()I";
        int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        return __rm;
      }
    }

    public global::System.Collections.Generic.IList<BarcodeCheckBodyElementRowDataHolder>? BodyElements {
      [Register("getBodyElements", "()Ljava/util/List;", "")]
      get {
        const string __id = "getBodyElements.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        // Wraps the returned Java list as an IList of row holders. Reads go through the Java list
        // rather than through a managed copy.
        return global::Android.Runtime.JavaList<BarcodeCheckBodyElementRowDataHolder>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public BarcodeCheckInfoAnnotationWidthPresetProxy? Width {
      [Register("getWidth", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;", "")]
      get {
        const string __id = "getWidth.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return Object.GetObject<BarcodeCheckInfoAnnotationWidthPresetProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Returns the same int as BackgroundColor. Component2 mirrors Width and Component3 mirrors
    /// BodyElements.
    /// </summary>
    [Register("component1", "()I", "")]
    public unsafe int Component1 ()
    {
      const string __id = "component1.()I";
      var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
      return __rm;
    }

    [Register("component2", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;", "")]
    public unsafe BarcodeCheckInfoAnnotationWidthPresetProxy? Component2 ()
    {
      const string __id = "component2.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return Object.GetObject<BarcodeCheckInfoAnnotationWidthPresetProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component3", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<BarcodeCheckBodyElementRowDataHolder>? Component3 ()
    {
      const string __id = "component3.()Ljava/util/List;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Android.Runtime.JavaList<BarcodeCheckBodyElementRowDataHolder>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// The Java signature declares a java.lang.Object return, so the copy comes back untyped.
    /// Callers must cast it to BarcodeCheckBodyElementDataHolder themselves.
    /// </summary>
    [Register("copy", "(ILcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;Ljava/util/List;)Ljava/lang/Object;", "")]
    public unsafe Object? Copy (int backgroundColor, BarcodeCheckInfoAnnotationWidthPresetProxy width, global::System.Collections.Generic.IList<BarcodeCheckBodyElementRowDataHolder> bodyElements)
    {
      // Copy builds its own temporary Java list, in the same way as the constructor, and frees it
      // in the finally block below.
      IntPtr native_bodyElements = global::Android.Runtime.JavaList<BarcodeCheckBodyElementRowDataHolder>.ToLocalJniHandle (bodyElements);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (backgroundColor);
        __args [1] = new JniArgumentValue (width == null ? IntPtr.Zero : ((Object) width).Handle);
        __args [2] = new JniArgumentValue (native_bodyElements);
        const string __id = "copy.(ILcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;Ljava/util/List;)Ljava/lang/Object;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return Object.GetObject<Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        JNIEnv.DeleteLocalRef (native_bodyElements);
        global:: System.GC.KeepAlive (width);
        global:: System.GC.KeepAlive (bodyElements);
      }
    }

    /// <summary>
    /// Binds every "name.signature" lookup in this type to the Java data holder class.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckBodyElementDataHolder", typeof (BarcodeCheckBodyElementDataHolder));

    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    /// <summary>
    /// Tells the Java.Lang.Object base that JNI calls resolve against this exact Java class and
    /// managed type.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Wraps a Java data holder that already exists, for example one returned from a getter,
    /// without running the Java constructor.
    /// </summary>
    internal BarcodeCheckBodyElementDataHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }
  }
}
