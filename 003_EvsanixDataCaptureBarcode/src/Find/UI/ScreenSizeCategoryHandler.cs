/*
 * Binds Java types that report a screen size category and take preview size measurements.
 * IScreenSizeCategoryHandler is the managed face of the Java ScreenSizeCategoryHandler interface;
 * its Register attributes tie each member to a handler getter on
 * IScreenSizeCategoryHandlerInvoker, which wraps Java implementations for managed callers and
 * routes Java calls to managed ones. The nested Companion exposes the Java methods forced and
 * impl, which return handlers. ScreenSizeCategory wraps the Java enum, reading its LARGE, MID and
 * SMALL constants and converting from JSON through its own Companion.
 */
using System;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
  /// <summary>
  /// Marked obsolete and abstract with an internal constructor, so code outside this assembly can
  /// neither create nor subclass it; it carries the same Java class name as the invoker below.
  /// </summary>
  [Obsolete("Use the 'Evsanix.DataCapture.Barcode.Find.UI.IScreenSizeCategoryHandler' type. This class will be removed in a future release.")]
  [Register ("com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategoryHandler", DoNotGenerateAcw = true)]
  public abstract class ScreenSizeCategoryHandler : Java.Lang.Object
  {
    internal ScreenSizeCategoryHandler ()
    {
    }
  }

  [Register ("com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategoryHandler", DoNotGenerateAcw = true)]
  internal class IScreenSizeCategoryHandlerInvoker : global::Java.Lang.Object, IScreenSizeCategoryHandler
  {
    /// <summary>
    /// Peer metadata for the Java interface; its type handle serves Validate and its managed type
    /// serves ThresholdType.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategoryHandler", typeof(IScreenSizeCategoryHandlerInvoker));

    IntPtr class_ref;

    public static IScreenSizeCategoryHandler? GetObject(IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<IScreenSizeCategoryHandler>(handle, transfer);
    }

    static IntPtr Validate(IntPtr handle)
    {
      // Checks the handle against the interface before the base constructor takes it, so a foreign
      // Java object fails with InvalidCastException rather than becoming a broken wrapper.
      if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
        throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.evsanix.datacapture.barcode.find.ui.ScreenSizeCategoryHandler'.");
      return handle;
    }

    public IScreenSizeCategoryHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
    {
      // The concrete runtime class is kept as a global reference because the cached method IDs
      // below belong to it and must stay valid across calls; the temporary local reference is
      // released immediately.
      IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
      class_ref = JNIEnv.NewGlobalRef(local_ref);
      JNIEnv.DeleteLocalRef(local_ref);
    }

    static Delegate? cb_getScreenCategory;

    /// <summary>
    /// Named in the Register attribute on IScreenSizeCategoryHandler.ScreenCategory, so the runtime
    /// calls it to obtain the delegate it binds to Java getScreenCategory; the delegate is built
    /// once and cached in the static field.
    /// </summary>
    private static Delegate GetGetScreenCategoryHandler()
    {
      if (cb_getScreenCategory == null)
        cb_getScreenCategory = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetScreenCategory);
      return cb_getScreenCategory;
    }

    private static IntPtr n_GetScreenCategory(IntPtr jnienv, IntPtr native__this)
    {
      // Finds the managed object behind the Java receiver without taking ownership of the caller's
      // handle.
      var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Find.UI.IScreenSizeCategoryHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // ToLocalJniHandle hands Java a new local reference to the managed enum's Java object, which
      // is what a JNI object return expects.
      return JNIEnv.ToLocalJniHandle (__this.ScreenCategory);
    }

    static Delegate? cb_onPreviewSizeMeasured_Landroid_util_Size_Landroid_util_Size_;
    private static Delegate GetOnPreviewSizeMeasured_Landroid_util_Size_Landroid_util_Size_Handler()
    {
      if (cb_onPreviewSizeMeasured_Landroid_util_Size_Landroid_util_Size_ == null)
        cb_onPreviewSizeMeasured_Landroid_util_Size_Landroid_util_Size_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnPreviewSizeMeasured_Landroid_util_Size_Landroid_util_Size_);
      return cb_onPreviewSizeMeasured_Landroid_util_Size_Landroid_util_Size_;
    }

    /// <summary>
    /// Both Size arguments are wrapped with DoNotTransfer because the handles stay owned by the
    /// Java caller for the duration of the call.
    /// </summary>
    private static void n_OnPreviewSizeMeasured_Landroid_util_Size_Landroid_util_Size_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Find.UI.IScreenSizeCategoryHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      var p0 = global::Java.Lang.Object.GetObject<global::Android.Util.Size>(native_p0, JniHandleOwnership.DoNotTransfer)!;
      var p1 = global::Java.Lang.Object.GetObject<global::Android.Util.Size>(native_p1, JniHandleOwnership.DoNotTransfer)!;
      __this.OnPreviewSizeMeasured(p0, p1);
    }

    /// <summary>
    /// Cached per wrapper instance and filled on the first call; zero means the method has not been
    /// looked up on class_ref yet.
    /// </summary>
    IntPtr id_onPreviewSizeMeasured_Landroid_util_Size_Landroid_util_Size_;
    public unsafe void OnPreviewSizeMeasured(global::Android.Util.Size p0, global::Android.Util.Size p1)
    {
      if (id_onPreviewSizeMeasured_Landroid_util_Size_Landroid_util_Size_ == IntPtr.Zero)
        id_onPreviewSizeMeasured_Landroid_util_Size_Landroid_util_Size_ = JNIEnv.GetMethodID(class_ref, "onPreviewSizeMeasured", "(Landroid/util/Size;Landroid/util/Size;)V");
      JValue* __args = stackalloc JValue[2];
      // A null managed Size is sent as a zero handle, which Java receives as null; otherwise the
      // wrapper's own handle is passed.
      __args[0] = new JValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      __args[1] = new JValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
      // The signature (Landroid/util/Size;Landroid/util/Size;)V matches two android.util.Size
      // arguments and a void return, in the order p0 then p1.
      JNIEnv.CallVoidMethod(Handle, id_onPreviewSizeMeasured_Landroid_util_Size_Landroid_util_Size_, __args);
    }

    IntPtr id_getScreenCategory;
    public global::Java.Lang.Enum ScreenCategory
    {
      get
      {
        if (id_getScreenCategory == IntPtr.Zero)
          id_getScreenCategory = JNIEnv.GetMethodID(class_ref, "getScreenCategory", "()Ljava/lang/Enum;");
        // CallObjectMethod returns a local reference; TransferLocalRef gives it to the new
        // wrapper, which releases it, so reads leave no local reference behind. The declared
        // return is the general java.lang.Enum.
        return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum>(JNIEnv.CallObjectMethod(Handle, id_getScreenCategory), JniHandleOwnership.TransferLocalRef)!;
      }
    }
    static IntPtr java_class_ref
    {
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
      // Clearing class_ref after the release means a second Dispose skips DeleteGlobalRef instead
      // of freeing the reference twice.
      if (class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef(class_ref);
      class_ref = IntPtr.Zero;
      base.Dispose(disposing);
    }
  }
}

namespace Evsanix.DataCapture.Barcode.Find.UI
{
  /// <summary>
  /// The third argument names IScreenSizeCategoryHandlerInvoker as the type used when a Java object
  /// of this interface has to be exposed to managed code.
  /// </summary>
  [Register("com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategoryHandler", "", "Evsanix.DataCapture.Barcode.Find.UI.IScreenSizeCategoryHandlerInvoker")]
  internal interface IScreenSizeCategoryHandler : IJavaObject, IJavaPeerable
  {
    /// <summary>
    /// isInterface: true describes the Java type as an interface for member lookups.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategoryHandler", typeof(IScreenSizeCategoryHandler), isInterface: true);

    global::Java.Lang.Enum ScreenCategory
    {
      // Binds the getter to Java getScreenCategory with signature ()Ljava/lang/Enum;, and to
      // GetGetScreenCategoryHandler on the invoker in the BraleNia assembly for calls arriving
      // from Java.
      [Register("getScreenCategory", "()Ljava/lang/Enum;", "GetGetScreenCategoryHandler:Evsanix.DataCapture.Barcode.Find.UI.IScreenSizeCategoryHandlerInvoker, BraleNia")]
      get;
    }

    /// <summary>
    /// Ties the method to Java onPreviewSizeMeasured and to the invoker's matching handler getter
    /// for the inbound direction.
    /// </summary>
    [Register("onPreviewSizeMeasured", "(Landroid/util/Size;Landroid/util/Size;)V", "GetOnPreviewSizeMeasured_Landroid_util_Size_Landroid_util_Size_Handler:Evsanix.DataCapture.Barcode.Find.UI.IScreenSizeCategoryHandlerInvoker, BraleNia")]
    void OnPreviewSizeMeasured(global::Android.Util.Size p0, global::Android.Util.Size p1);

    /// <summary>
    /// Wrapper for the Java nested class ScreenSizeCategoryHandler$Companion; with only an internal
    /// constructor taking a Java reference, an instance can only come from an existing Java object.
    /// </summary>
    [Register ("com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategoryHandler$Companion", DoNotGenerateAcw = true)]
    internal sealed class Companion : global::Java.Lang.Object
    {
      /// <summary>
      /// Resolved from this class's own _members, which hides the interface field of the same name.
      /// </summary>
      internal static IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
          return _members;
        }
      }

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
      internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }

      [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
      static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategoryHandler$Companion", typeof (global::Evsanix.DataCapture.Barcode.Find.UI.IScreenSizeCategoryHandler.Companion));

      // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/interface[@name='ScreenSizeCategoryHandler']/class[@name='Companion']/method[@name='forced' and count(parameter)=1 and parameter[1][@type='kotlin.Enum']]"
      [Register ("forced", "(Ljava/lang/Enum;)Lcom/evsanix/datacapture/barcode/find/ui/ScreenSizeCategoryHandler;", "")]
      public unsafe global::Evsanix.DataCapture.Barcode.Find.UI.IScreenSizeCategoryHandler? Forced (global::Java.Lang.Enum? sizeCategory)
      {
        // The id joins the Java method name and its JNI signature, the key the member table uses
        // to find the method.
        const string __id = "forced.(Ljava/lang/Enum;)Lcom/evsanix/datacapture/barcode/find/ui/ScreenSizeCategoryHandler;";
        try {
          var __args = stackalloc JniArgumentValue [1];
          // A null category is passed as a zero handle, so Java receives null.
          __args [0] = new JniArgumentValue ((sizeCategory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sizeCategory).Handle);
          // Called nonvirtually, so the forced method resolved on the Companion class itself is
          // the one invoked.
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
          // TransferLocalRef lets the returned wrapper own the local reference from the call.
          return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Find.UI.IScreenSizeCategoryHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        } finally {
          // Keeps sizeCategory's managed wrapper reachable until the Java call has returned, so
          // its handle cannot be released by a collection during the call.
          GC.KeepAlive (sizeCategory);
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/interface[@name='ScreenSizeCategoryHandler']/class[@name='Companion']/method[@name='impl' and count(parameter)=0]"
      [Register ("impl", "()Lcom/evsanix/datacapture/barcode/find/ui/ScreenSizeCategoryHandler;", "")]
      public unsafe global::Evsanix.DataCapture.Barcode.Find.UI.IScreenSizeCategoryHandler Impl ()
      {
        const string __id = "impl.()Lcom/evsanix/datacapture/barcode/find/ui/ScreenSizeCategoryHandler;";
        // No arguments, so null is passed instead of an argument buffer.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Find.UI.IScreenSizeCategoryHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      }

    }
  }

  /// <summary>
  /// Wraps the Java enum ScreenSizeCategory; instances come only from Java references, through the
  /// internal constructor, the static field getters, ValueOf or Values.
  /// </summary>
  [Register ("com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategory", DoNotGenerateAcw = true)]
  internal sealed class ScreenSizeCategory : global::Java.Lang.Enum
  {
    /// <summary>
    /// Peer metadata for the enum class; class_ref, ThresholdClass and every member call of the
    /// enum itself go through it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategory", typeof (ScreenSizeCategory));

    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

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

    internal ScreenSizeCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='ScreenSizeCategory']/method[@name='toJson' and count(parameter)=0]"
    [Register ("toJson", "()Ljava/lang/String;", "")]
    public unsafe string? ToJson ()
    {
      const string __id = "toJson.()Ljava/lang/String;";
      // Calls Java toJson nonvirtually on this constant; the string is converted with
      // TransferLocalRef so the local reference is released after conversion.
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='ScreenSizeCategory']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register ("valueOf", "(Ljava/lang/String;)Ljava/lang/Enum;", "")]
    public static unsafe global::Java.Lang.Enum? ValueOf (string? value)
    {
      const string __id = "valueOf.(Ljava/lang/String;)Ljava/lang/Enum;";
      // NewString makes a Java string from value as a local reference; the finally block deletes
      // it whether or not the call throws.
      var native_value = JNIEnv.NewString (value);
      try {
        var __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_value);
        // valueOf is static, so it goes through StaticMethods with no receiver; the result is
        // typed as the general Java.Lang.Enum per the declared signature.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        JNIEnv.DeleteLocalRef (native_value);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='ScreenSizeCategory']/method[@name='values' and count(parameter)=0]"
    [Register ("values", "()[Lcom/evsanix/datacapture/barcode/find/ui/ScreenSizeCategory;", "")]
    public static unsafe global::Evsanix.DataCapture.Barcode.Find.UI.ScreenSizeCategory[]? Values ()
    {
      const string __id = "values.()[Lcom/evsanix/datacapture/barcode/find/ui/ScreenSizeCategory;";
      var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
      // GetArray converts the returned Java array into a managed array with each element wrapped
      // as ScreenSizeCategory, and takes over the local array reference.
      return (Evsanix.DataCapture.Barcode.Find.UI.ScreenSizeCategory[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (ScreenSizeCategory));
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='ScreenSizeCategory']/field[@name='LARGE']"
    [Register ("LARGE")]
    public static Evsanix.DataCapture.Barcode.Find.UI.ScreenSizeCategory? Large {
      get {
        // Each read fetches the Java static field LARGE again and wraps the returned local
        // reference; MID and SMALL below follow the same pattern.
        const string __id = "LARGE.Lcom/evsanix/datacapture/barcode/find/ui/ScreenSizeCategory;";
        var __rm = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Find.UI.ScreenSizeCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='ScreenSizeCategory']/field[@name='MID']"
    [Register ("MID")]
    public static Evsanix.DataCapture.Barcode.Find.UI.ScreenSizeCategory? Mid {
      get {
        const string __id = "MID.Lcom/evsanix/datacapture/barcode/find/ui/ScreenSizeCategory;";
        var __rm = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Find.UI.ScreenSizeCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='ScreenSizeCategory']/field[@name='SMALL']"
    [Register ("SMALL")]
    public static Evsanix.DataCapture.Barcode.Find.UI.ScreenSizeCategory? Small {
      get {
        const string __id = "SMALL.Lcom/evsanix/datacapture/barcode/find/ui/ScreenSizeCategory;";
        var __rm = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Find.UI.ScreenSizeCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Wrapper for the Java class ScreenSizeCategory$Companion, reachable only through an existing
    /// Java reference.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategory$Companion", DoNotGenerateAcw=true)]
    internal sealed class Companion : global::Java.Lang.Object
    {
      internal static global::System.IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
          return _members;
        }
      }

      protected override global::System.IntPtr ThresholdClass {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      protected override global::System.Type ThresholdType {
        get {
          return _members.ManagedPeerType;
        }
      }
      internal Companion (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }

      /// <summary>
      /// Own member table for the companion class; it hides the enclosing enum's _members inside
      /// this class.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata.xml XPath reference: path=\"/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='ScreenSizeCategory.Companion']\"")]
      static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/ScreenSizeCategory$Companion", typeof (global::Evsanix.DataCapture.Barcode.Find.UI.ScreenSizeCategory.Companion));

      // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='ScreenSizeCategory']/class[@name='Companion']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:\'this\' argument does not satisfy \'DynamicallyAccessedMemberTypes.PublicMethods\' in call to target method. The return value of the source method does not have matching annotations.", Justification = "_Members.StaticMethods.InvokeObjectMethod_Ljava_lang_String_: Return type java.lang.Enum is handled using the Java.Interop.JniPeerMembersAttribute on ScreenSizeCategory and its base type Java.Lang.Enum.")]
      [global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Ljava/lang/Enum;", "")]
      public unsafe global::Java.Lang.Enum? FromJson (string? @string)
      {
        // Same JNI call pattern as ValueOf, but invoked nonvirtually as an instance method on this
        // companion object.
        const string __id = "fromJson.(Ljava/lang/String;)Ljava/lang/Enum;";
        var native_string = JNIEnv.NewString (@string);
        try {
          var __args = stackalloc JniArgumentValue [1];
          __args [0] = new JniArgumentValue (native_string);
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
          return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          // Runs even if the Java call throws, so the temporary Java string never outlives the
          // call.
          JNIEnv.DeleteLocalRef (native_string);
        }
      }

    }
  }

}
