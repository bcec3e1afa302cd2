/*
 * Wraps a Java object implementing BarcodePickProductProvider so managed code can use it through
 * IBarcodePickProductProviderProxy, covering two Java methods. Calls to Java resolve each method
 * ID lazily against the object's class and invoke it through JNI: _productIdentifierForItems
 * passes a string list and a callback, and _productProviderImpl returns a NativeProductProvider.
 * Calls from Java arrive at the static n__ handlers, exposed as cached delegates, which convert
 * raw handles into managed objects and forward them to the interface. A global reference to the
 * object's class lives from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android {
  [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProvider", DoNotGenerateAcw=true)]
  internal class IBarcodePickProductProviderProxyInvoker : global::Java.Lang.Object, IBarcodePickProductProviderProxy {
    /// <summary>
    /// Global reference to the wrapped object's runtime class; both method IDs are looked up
    /// against it, and Dispose deletes it.
    /// </summary>
    global::System.IntPtr class_ref;
    /// <summary>
    /// Handler delegates in this and the matching _productProviderImpl field are static, shared by
    /// all instances and built on first request.
    /// </summary>
    static Delegate? cb__productIdentifierForItems_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_;
#pragma warning disable 0649
    /// <summary>
    /// Per-instance method IDs, here and for _productProviderImpl, stay zero until the first call
    /// to the matching method looks them up.
    /// </summary>
    global::System.IntPtr id__productIdentifierForItems_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_;
#pragma warning restore 0649
    static Delegate? cb__productProviderImpl;
#pragma warning disable 0649
    global::System.IntPtr id__productProviderImpl;
#pragma warning restore 0649
    /// <summary>
    /// Reads the class registered in _members, which Validate uses as the required type.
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

    public static IBarcodePickProductProviderProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<IBarcodePickProductProviderProxy> (handle, transfer);
    }

    static IntPtr Validate (IntPtr handle)
    {
      // Checked before the base constructor takes over the handle, so a wrong object never becomes
      // a wrapper of this type.
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
              JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.pick.data.BarcodePickProductProvider"));
      return handle;
    }

    protected override void Dispose (bool disposing)
    {
      // Zeroing class_ref after deleting it keeps a repeated Dispose from deleting the same global
      // reference twice.
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    public IBarcodePickProductProviderProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
      // The local class reference is promoted to a global one, because a local reference is only
      // valid in the current JNI frame, and is then freed.
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    static Delegate Get_productIdentifierForItems_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_Handler ()
    {
      if (cb__productIdentifierForItems_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_ == null)
        cb__productIdentifierForItems_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n__productIdentifierForItems_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_);
      return cb__productIdentifierForItems_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_;
    }

    static void n__productIdentifierForItems_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemsData, IntPtr native__callback)
    {
      // DoNotTransfer leaves ownership of the incoming handles with Java, so nothing here deletes
      // them.
      IBarcodePickProductProviderProxy __this = global::Java.Lang.Object.GetObject<IBarcodePickProductProviderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      global::System.Collections.Generic.IList<string>? itemsData = global::Android.Runtime.JavaList<string>.FromJniHandle (native_itemsData, JniHandleOwnership.DoNotTransfer)!;
      global::Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProviderCallbackProxy? @callback = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProviderCallbackProxy> (native__callback, JniHandleOwnership.DoNotTransfer)!;
      __this._productIdentifierForItems (itemsData, @callback);
    }
    
    public unsafe void _productIdentifierForItems (global::System.Collections.Generic.IList<string> itemsData, global::Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProviderCallbackProxy callback)
    {
      // The descriptor names java.util.ArrayList, so GetMethodID only finds a Java method declared
      // with exactly that parameter type.
      if (id__productIdentifierForItems_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_ == IntPtr.Zero)
        id__productIdentifierForItems_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_ = JNIEnv.GetMethodID (class_ref, "_productIdentifierForItems", "(Ljava/util/ArrayList;Lcom/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallback;)V");
      // Creates a local Java list reference for the call, deleted once CallVoidMethod returns.
      IntPtr native_itemsData = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (itemsData);
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (native_itemsData);
      // A null callback is sent as a Java null rather than dereferencing Handle.
      __args [1] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id__productIdentifierForItems_Ljava_util_ArrayList_Lcom_evsanix_datacapture_barcode_pick_data_BarcodePickProductProviderCallback_, __args);
      JNIEnv.DeleteLocalRef (native_itemsData);
    }

    static Delegate Get_productProviderImplHandler ()
    {
      // The marshaller type takes the JNI environment and this, and returns an object handle,
      // matching a Java method with no arguments.
      if (cb__productProviderImpl == null)
        cb__productProviderImpl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__productProviderImpl);
      return cb__productProviderImpl;
    }

    static IntPtr n__productProviderImpl (IntPtr jnienv, IntPtr native__this)
    {
      IBarcodePickProductProviderProxy __this = global::Java.Lang.Object.GetObject<IBarcodePickProductProviderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The managed result goes back to Java as a new local reference, which becomes the Java
      // method's return value.
      return JNIEnv.ToLocalJniHandle (__this._productProviderImpl ());
    }
    
    public global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.Capture.NativeProductProvider _productProviderImpl ()
    {
      if (id__productProviderImpl == IntPtr.Zero)
        id__productProviderImpl = JNIEnv.GetMethodID (class_ref, "_productProviderImpl", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/capture/NativeProductProvider;");
      // CallObjectMethod returns a local reference; TransferLocalRef hands it to the resulting
      // wrapper, so there is no DeleteLocalRef here.
      return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.Capture.NativeProductProvider> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id__productProviderImpl), JniHandleOwnership.TransferLocalRef)!;
    }

    /// <summary>
    /// Ties the BarcodePickProductProvider class name to this type for peer lookup, ThresholdType
    /// and java_class_ref.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProvider", typeof (IBarcodePickProductProviderProxyInvoker));
  }
}
