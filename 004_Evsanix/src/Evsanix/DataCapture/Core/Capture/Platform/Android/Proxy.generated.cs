/*
 * Wraps a Java object that implements the DataCaptureMode interface, so managed code can call it
 * through IDataCaptureModeProxy. The constructor checks the object's class and keeps a global
 * reference to its runtime class. The property accessors use that class reference to look up
 * method IDs on first use and cache them, and Dispose releases it. The static n_ methods and their
 * delegate getters carry calls the other way: when Java calls getDataCaptureContext, isEnabled or
 * setEnabled, they find the managed peer and forward the call to its property.
 */
using System;

using Android.Runtime;

using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/capture/DataCaptureMode", DoNotGenerateAcw = true)]
    internal class IDataCaptureModeProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy
    {
        /// <summary>
        /// Global reference to the wrapped object's actual Java class, not the interface. This
        /// instance owns it and Dispose frees it.
        /// </summary>
        IntPtr class_ref;

        void global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy.SetContext(global::Evsanix.DataCapture.Core.Capture.DataCaptureContext context)
        {
        }

        /// <summary>
        /// Class reference of the interface itself; in this class it is used only to check incoming
        /// handles in Validate.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Uses the wrapped object's runtime class, so method lookups resolve against its
        /// implementation.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        public static global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy> (handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Runs before the base constructor binds the handle, so an object that does not
            // implement DataCaptureMode is rejected with an InvalidCastException naming its real
            // class.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Concat("Unable to convert instance of type '", JNIEnv.GetClassNameFromInstance(handle), "' to type 'com.evsanix.datacapture.core.capture.DataCaptureMode'."));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The global reference is deleted once and then zeroed, so a second Dispose call does
            // not delete it again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IDataCaptureModeProxyInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is promoted to a global one so it
            // outlives the current JNI frame; the local copy is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        IntPtr id_getDataCaptureContext;

        public global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy DataCaptureContext {
            get {
                // The method ID is resolved once per instance and reused; zero means it has not
                // been looked up yet.
                if (id_getDataCaptureContext == IntPtr.Zero)
                    id_getDataCaptureContext = JNIEnv.GetMethodID (class_ref, "getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;");
                // Calls through the object's own class with virtual dispatch, and the resulting
                // wrapper owns the local reference that comes back.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy> (JNIEnv.CallObjectMethod (Handle, id_getDataCaptureContext), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getDataCaptureContext;
#pragma warning disable 0169
        static Delegate GetGetDataCaptureContextHandler ()
        {
            // The delegate is created once and kept in a static field, so the callback target
            // stays reachable for native code.
            if (cb_getDataCaptureContext == null)
                cb_getDataCaptureContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataCaptureContext);
            return cb_getDataCaptureContext;
        }

        static IntPtr n_GetDataCaptureContext (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the Java caller; the managed peer only
            // borrows it.
            global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a new local reference to the managed peer's context, or zero when it is
            // null.
            return JNIEnv.ToLocalJniHandle (__this.DataCaptureContext);
        }
#pragma warning restore 0169

        static Delegate cb_isEnabled;
#pragma warning disable 0169
        static Delegate GetIsEnabledHandler ()
        {
            if (cb_isEnabled == null)
                cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
            return cb_isEnabled;
        }

        static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the Enabled getter of whichever managed implementation backs this Java
            // object.
            return __this.Enabled;
        }
#pragma warning restore 0169

        static Delegate cb_setEnabled_Z;
        IntPtr id_isEnabled;
        IntPtr id_setEnabled_Z;
#pragma warning disable 0169
        static Delegate GetSetEnabled_ZHandler ()
        {
            if (cb_setEnabled_Z == null)
                cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
            return cb_setEnabled_Z;
        }

        static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the Java boolean to the managed Enabled setter.
            __this.Enabled = p0;
        }
#pragma warning restore 0169

        public unsafe bool Enabled {
            get {
                if (id_isEnabled == IntPtr.Zero)
                    id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
                // Same lazy method-ID caching as DataCaptureContext, keyed on the isEnabled ()Z
                // signature.
                return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
            }
            set {
                if (id_setEnabled_Z == IntPtr.Zero)
                    id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)V");
                // Holds the single boolean argument that the (Z)V signature expects.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod (Handle, id_setEnabled_Z, __args);
            }
        }

        /// <summary>
        /// Binds the DataCaptureMode interface name to this invoker type. java_class_ref and
        /// ThresholdType both read from this table.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureMode", typeof (IDataCaptureModeProxyInvoker));
    }
}
