/*
 * Wraps a Java zoom gesture object so managed code can call it through IZoomGestureProxy, and
 * supplies static handlers that let Java call into a managed implementation. Managed calls
 * (AddListener, RemoveListener, ToJson, TriggerZoomIn, TriggerZoomOut) each look up a JNI method
 * ID once against class_ref, then invoke it on the wrapped handle. Calls from Java go through a
 * Get*Handler, which caches a delegate to an n_* method; that method finds the managed peer for
 * the incoming handles and forwards to the interface. class_ref is acquired in the constructor and
 * released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Core.UI.Gestures.Platform.Android
{
    /// <summary>
    /// Binds this class to the Java type name; DoNotGenerateAcw keeps Android from producing a Java
    /// callable wrapper for it, as it only wraps existing Java instances.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/ui/gesture/ZoomGesture", DoNotGenerateAcw=true)]
    internal class IZoomGestureProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy {
        /// <summary>
        /// Peer-member table for the Java class, shared by all instances; it supplies the class
        /// handle used by Validate and the managed type reported by ThresholdType.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/ui/gesture/ZoomGesture", typeof (IZoomGestureProxyInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped object; every GetMethodID lookup
        /// below resolves against it.
        /// </summary>
        nint class_ref;

        /// <summary>
        /// Each static cb_ field caches one callback delegate, built on first request by its
        /// Get*Handler; each instance id_ field caches one JNI method ID and stays zero until the
        /// matching managed method first runs.
        /// </summary>
        static Delegate? cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_;
        nint id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_;
        static Delegate? cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_;
        nint id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_;
        static Delegate? cb_toJson;
        nint id_toJson;
        static Delegate? cb_triggerZoomIn;
        nint id_triggerZoomIn;
        static Delegate? cb_triggerZoomOut;
        nint id_triggerZoomOut;

        /// <summary>
        /// Handle of the Java class itself rather than of an instance, used by Validate for the
        /// instance-of check.
        /// </summary>
        static nint java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        /// <summary>
        /// Reports class_ref to the Java.Lang.Object base as this wrapper's class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed peer type held in the peer-member table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Hides the base GetObject so the result comes back typed as IZoomGestureProxy; transfer
        /// states whether the handle's reference is handed over.
        /// </summary>
        public static new global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so a handle whose object is not an instance
        /// of the zoom gesture class throws InvalidCastException, naming its actual Java class,
        /// before the base constructor receives it.
        /// </summary>
        static nint Validate (nint handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (global::System.String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.ui.gesture.ZoomGesture"));
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference and zeroes the field, so a second Dispose skips the
        /// delete, then disposes the base.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IZoomGestureProxyInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference valid only in the current JNI frame, so it
            // is promoted to a global reference for class_ref and the local one is deleted at once
            // to keep the local-reference table from filling.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Returns the delegate for Java's addListener callback, creating it through
        /// JNINativeWrapper on the first request and reusing it afterwards.
        /// </summary>
        static Delegate GetAddListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_Handler ()
        {
            if (cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ == null)
                cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_);
            return cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_;
        }

        /// <summary>
        /// Entry point when Java calls addListener on a managed implementation: both handles map to
        /// their managed peers with DoNotTransfer, leaving the JNI references with the caller, and
        /// the call is forwarded to the interface.
        /// </summary>
        static void n_AddListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ (nint jnienv, nint native__this, nint native_listener)
        {
            global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureListenerProxy? listener = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureListenerProxy> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.AddListener (listener);
        }

        /// <summary>
        /// Looks up the method ID by name and signature on first use, packs the listener into a
        /// one-element argument array on the stack, and invokes the void method on the wrapped
        /// object.
        /// </summary>
        public unsafe void AddListener (global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureListenerProxy? listener)
        {
            if (id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ == IntPtr.Zero)
                id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (listener);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_, __args);
        }

        /// <summary>
        /// Same lazy delegate caching as the addListener handler, for the removeListener callback.
        /// </summary>
        static Delegate GetRemoveListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_Handler ()
        {
            if (cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ == null)
                cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_);
            return cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_;
        }

        /// <summary>
        /// Maps the incoming handles to managed peers without taking their references, then
        /// forwards the removal.
        /// </summary>
        static void n_RemoveListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ (nint jnienv, nint native__this, nint native_listener)
        {
            global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureListenerProxy? listener = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureListenerProxy> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveListener (listener);
        }

        /// <summary>
        /// Mirrors AddListener; the signature string must match the Java method exactly or the
        /// method ID lookup fails.
        /// </summary>
        public unsafe void RemoveListener (global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureListenerProxy? listener)
        {
            if (id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ == IntPtr.Zero)
                id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (listener);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_, __args);
        }

        static Delegate GetToJsonHandler ()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
            return cb_toJson;
        }

        /// <summary>
        /// Converts the managed ToJson result into a new Java string and returns its handle to the
        /// Java caller.
        /// </summary>
        static nint n_ToJson (nint jnienv, nint native__this)
        {
            global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ToJson ());
        }

        /// <summary>
        /// CallObjectMethod yields a local reference to a Java string; TransferLocalRef lets
        /// GetString convert it to a .NET string and release that reference.
        /// </summary>
        public string? ToJson ()
        {
            if (id_toJson == IntPtr.Zero)
                id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Ljava/lang/String;");
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the delegate for Java's triggerZoomIn callback after the first request.
        /// </summary>
        static Delegate GetTriggerZoomInHandler ()
        {
            if (cb_triggerZoomIn == null)
                cb_triggerZoomIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TriggerZoomIn);
            return cb_triggerZoomIn;
        }

        /// <summary>
        /// Forwards a Java triggerZoomIn call to the managed peer of the calling object.
        /// </summary>
        static void n_TriggerZoomIn (nint jnienv, nint native__this)
        {
            global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TriggerZoomIn ();
        }

        /// <summary>
        /// Takes no arguments, so only the cached method ID is passed to CallVoidMethod.
        /// </summary>
        public void TriggerZoomIn ()
        {
            if (id_triggerZoomIn == IntPtr.Zero)
                id_triggerZoomIn = JNIEnv.GetMethodID (class_ref, "triggerZoomIn", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_triggerZoomIn);
        }

        /// <summary>
        /// Caches the delegate for Java's triggerZoomOut callback after the first request.
        /// </summary>
        static Delegate GetTriggerZoomOutHandler ()
        {
            if (cb_triggerZoomOut == null)
                cb_triggerZoomOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TriggerZoomOut);
            return cb_triggerZoomOut;
        }

        /// <summary>
        /// Forwards a Java triggerZoomOut call to the managed peer of the calling object.
        /// </summary>
        static void n_TriggerZoomOut (nint jnienv, nint native__this)
        {
            global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TriggerZoomOut ();
        }

        /// <summary>
        /// Same pattern as TriggerZoomIn, with its own cached method ID for triggerZoomOut.
        /// </summary>
        public void TriggerZoomOut ()
        {
            if (id_triggerZoomOut == IntPtr.Zero)
                id_triggerZoomOut = JNIEnv.GetMethodID (class_ref, "triggerZoomOut", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_triggerZoomOut);
        }
    }
}
