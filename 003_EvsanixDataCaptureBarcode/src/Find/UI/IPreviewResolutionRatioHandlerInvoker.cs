/*
 * Lets managed code call a Java object that implements PreviewResolutionRatioHandler, and lets
 * Java call back into a managed implementation. Outbound, CloseToFourByThree, Ratio and
 * OnResolutionChanged look up a JNI method ID on the object's class once, cache it, and invoke it
 * on Handle. Inbound, each n_ method resolves the managed peer of the Java receiver and forwards
 * to the matching interface member, while its Get...Handler method caches the delegate wrapping
 * it. The constructor takes a global class reference that Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
  [Register("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler", DoNotGenerateAcw = true)]
  internal class IPreviewResolutionRatioHandlerInvoker : global::Java.Lang.Object, IPreviewResolutionRatioHandler
  {
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler", typeof(IPreviewResolutionRatioHandlerInvoker));

    IntPtr class_ref;

    public static IPreviewResolutionRatioHandler? GetObject(IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<IPreviewResolutionRatioHandler>(handle, transfer);
    }

    static IntPtr Validate(IntPtr handle)
    {
      // Runs before the base constructor, so a handle of the wrong Java type is rejected with
      // InvalidCastException instead of being wrapped.
      if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
        throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.evsanix.datacapture.barcode.find.ui.PreviewResolutionRatioHandler'.");
      return handle;
    }

    public IPreviewResolutionRatioHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
    {
      // GetObjectClass gives the object's concrete class, pinned with a global reference because
      // method IDs are looked up against it for the life of this wrapper; the local reference is
      // freed at once.
      IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
      class_ref = JNIEnv.NewGlobalRef(local_ref);
      JNIEnv.DeleteLocalRef(local_ref);
    }

    static Delegate? cb_getCloseToFourByThree;
    private static Delegate GetGetCloseToFourByThreeHandler()
    {
      // The delegate is built once and kept in the static field, so later calls return the same
      // delegate.
      if (cb_getCloseToFourByThree == null)
        cb_getCloseToFourByThree = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetCloseToFourByThree);
      return cb_getCloseToFourByThree;
    }

    private static bool n_GetCloseToFourByThree(IntPtr jnienv, IntPtr native__this)
    {
      // DoNotTransfer: the handle belongs to the Java caller, so the looked-up wrapper must not
      // release it.
      var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      var __ret = __this.CloseToFourByThree;
      return __ret;
    }

#pragma warning disable 0169
    static Delegate? cb_getRatio;
    private static Delegate GetGetRatioHandler()
    {
      if (cb_getRatio == null)
        cb_getRatio = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetRatio);
      return cb_getRatio;
    }

    private static float n_GetRatio(IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      var __ret = __this.Ratio;
      return __ret;
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate? cb_onResolutionChanged_II;
    private static Delegate GetOnResolutionChanged_IIHandler()
    {
      if (cb_onResolutionChanged_II == null)
        cb_onResolutionChanged_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_OnResolutionChanged_II);
      return cb_onResolutionChanged_II;
    }

    private static void n_OnResolutionChanged_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
    {
      var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.OnResolutionChanged(p0, p1);
    }
#pragma warning restore 0169

    IntPtr id_getCloseToFourByThree;
    IntPtr id_getRatio;
    IntPtr id_onResolutionChanged_II;

    public bool CloseToFourByThree
    {
      get
      {
        // IntPtr.Zero means not yet looked up; "()Z" is the JNI signature of a no-argument method
        // returning boolean.
        if (id_getCloseToFourByThree == IntPtr.Zero)
          id_getCloseToFourByThree = JNIEnv.GetMethodID(class_ref, "getCloseToFourByThree", "()Z");
        bool __ret = JNIEnv.CallBooleanMethod(Handle, id_getCloseToFourByThree);
        return __ret;

      }
    }

    public float Ratio
    {
      get
      {
        if (id_getRatio == IntPtr.Zero)
          id_getRatio = JNIEnv.GetMethodID(class_ref, "getRatio", "()F");
        float __ret = JNIEnv.CallFloatMethod(Handle, id_getRatio);
        return __ret;

      }
    }

    public unsafe void OnResolutionChanged(int p0, int p1)
    {
      if (id_onResolutionChanged_II == IntPtr.Zero)
        id_onResolutionChanged_II = JNIEnv.GetMethodID(class_ref, "onResolutionChanged", "(II)V");
      // Arguments go in a stack buffer in declaration order, matching the (II)V signature of two
      // ints and no result.
      JValue* __args = stackalloc JValue[2];
      __args[0] = new JValue(p0);
      __args[1] = new JValue(p1);
      JNIEnv.CallVoidMethod(Handle, id_onResolutionChanged_II, __args);
    }

    static IntPtr java_class_ref
    {
      // Static so Validate can check the Java interface type before any instance exists.
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
      get { return _members; }
    }

    protected override IntPtr ThresholdClass
    {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType
    {
      get { return _members.ManagedPeerType; }
    }

    protected override void Dispose(bool disposing)
    {
      // Resetting to zero after release keeps a repeated Dispose from deleting the same global
      // reference twice.
      if (class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef(class_ref);
      class_ref = IntPtr.Zero;
      base.Dispose(disposing);
    }    
  }
}
