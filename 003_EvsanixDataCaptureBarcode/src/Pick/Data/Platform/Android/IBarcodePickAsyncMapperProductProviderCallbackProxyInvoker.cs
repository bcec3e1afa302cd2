/*
 * Wraps a Java object implementing BarcodePickAsyncMapperProductProviderCallback so managed code
 * can use it through IBarcodePickAsyncMapperProductProviderCallbackProxy. Calls to Java go through
 * ProductIdentifierForItems, which resolves the Java method ID once, turns the string list into a
 * local Java list, invokes the method through JNI and frees the list. Calls from Java arrive at
 * the static n_ handler, exposed as a cached delegate, which turns raw handles into managed
 * objects and forwards them to the interface. A global reference to the object's class is held
 * from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android {
  [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/pick/data/BarcodePickAsyncMapperProductProviderCallback", DoNotGenerateAcw=true)]
  internal class IBarcodePickAsyncMapperProductProviderCallbackProxyInvoker : global::Java.Lang.Object, IBarcodePickAsyncMapperProductProviderCallbackProxy {
    /// <summary>
    /// Global reference to the runtime class of the wrapped object, taken in the constructor; the
    /// method ID is looked up against it, and Dispose deletes it.
    /// </summary>
    global::System.IntPtr class_ref;
    /// <summary>
    /// Delegate for the n_ handler, shared by all instances and created on first request.
    /// </summary>
    static Delegate? cb_productIdentifierForItems_Ljava_util_List_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_;
#pragma warning disable 0649
    /// <summary>
    /// Per-instance method ID, zero until the first ProductIdentifierForItems call looks it up.
    /// </summary>
    global::System.IntPtr id_productIdentifierForItems_Ljava_util_List_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_;
#pragma warning restore 0649
    /// <summary>
    /// Resolves to the class registered in _members, not the possibly more derived runtime class
    /// held in class_ref; Validate checks handles against it.
    /// </summary>
    static IntPtr java_class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }
    
    [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    public static IBarcodePickAsyncMapperProductProviderCallbackProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<IBarcodePickAsyncMapperProductProviderCallbackProxy> (handle, transfer);
    }

    static IntPtr Validate (IntPtr handle)
    {
      // Runs as the base constructor argument, so a handle whose object is not an instance of the
      // callback class is rejected before the base class takes it over.
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
              JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.pick.data.BarcodePickAsyncMapperProductProviderCallback"));
      return handle;
    }

    protected override void Dispose (bool disposing)
    {
      // The zero check and the reset afterwards make a second Dispose skip deleting the global
      // reference again.
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    public IBarcodePickAsyncMapperProductProviderCallbackProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
      // GetObjectClass returns a local reference, valid only in the current JNI frame, so it is
      // promoted to a global reference and the local one is deleted at once.
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    static Delegate GetProductIdentifierForItems_Ljava_util_List_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_Handler ()
    {
      // Builds the marshalling delegate on the first request and returns the same one on later
      // requests.
      if (cb_productIdentifierForItems_Ljava_util_List_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_ == null)
        cb_productIdentifierForItems_Ljava_util_List_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ProductIdentifierForItems_Ljava_util_List_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_);
      return cb_productIdentifierForItems_Ljava_util_List_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_;
    }

    static void n_ProductIdentifierForItems_Ljava_util_List_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemsData, IntPtr native__callback)
    {
      // All handles use DoNotTransfer because they belong to the calling Java frame, so the
      // managed wrappers must not delete them.
      IBarcodePickAsyncMapperProductProviderCallbackProxy __this = global::Java.Lang.Object.GetObject<IBarcodePickAsyncMapperProductProviderCallbackProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      global::System.Collections.Generic.IList<string>? itemsData = global::Android.Runtime.JavaList<string>.FromJniHandle (native_itemsData, JniHandleOwnership.DoNotTransfer)!;
      global::Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProviderCallbackProxy? @callback = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProviderCallbackProxy> (native__callback, JniHandleOwnership.DoNotTransfer)!;
      __this.ProductIdentifierForItems (itemsData, @callback);
    }
    
    public unsafe void ProductIdentifierForItems (global::System.Collections.Generic.IList<string> itemsData, global::Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProviderCallbackProxy callback)
    {
      // Looked up on class_ref, the object's own class, and kept in the field so later calls skip
      // the lookup.
      if (id_productIdentifierForItems_Ljava_util_List_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_ == IntPtr.Zero)
        id_productIdentifierForItems_Ljava_util_List_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_ = JNIEnv.GetMethodID (class_ref, "productIdentifierForItems", "(Ljava/util/List;Lcom/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallback;)V");
      // The list handle is a local reference created for this call and deleted after Java returns.
      IntPtr native_itemsData = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (itemsData);
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (native_itemsData);
      // A null callback reaches Java as a null reference instead of failing on Handle.
      __args [1] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_productIdentifierForItems_Ljava_util_List_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_, __args);
      JNIEnv.DeleteLocalRef (native_itemsData);
    }

    /// <summary>
    /// Binds the JNI class name to this managed type; JniPeerMembers, ThresholdType and
    /// java_class_ref all read from it.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/data/BarcodePickAsyncMapperProductProviderCallback", typeof (IBarcodePickAsyncMapperProductProviderCallbackProxyInvoker));
  }
}
