/*
 * Presents a Java object that implements the finish-button listener interface as the managed
 * interface. Calls made from .NET look up the Java method once and invoke it through JNI with the
 * items converted to a java.util.Set. Calls made from Java arrive at a static native callback that
 * finds the managed peer and forwards the converted set to it. The Java class reference is kept as
 * a global reference for this object's lifetime and released on dispose.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
    [Register("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener", DoNotGenerateAcw=true)]
    internal class IBarcodeFindViewUiListenerProxyInvoker : Java.Lang.Object,
    IBarcodeFindViewUiListenerProxy
    {
        /// <summary>
        /// Global reference to the wrapped object's own Java class, used for method lookups and
        /// released in Dispose.
        /// </summary>
        IntPtr class_ref;
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        public static IBarcodeFindViewUiListenerProxy GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IBarcodeFindViewUiListenerProxy> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor so that an object not implementing the listener
        /// interface is rejected with InvalidCastException before it is wrapped.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.evsanix.datacapture.barcode.find.ui.BarcodeFindViewUiListener'.");
            return handle;
        }
        /// <summary>
        /// The class reference is deleted and zeroed before the base dispose runs, so a second
        /// dispose does not delete it again.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IBarcodeFindViewUiListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference; it is promoted to a global reference so it
            // outlives this JNI frame, and the local one is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached native callback delegate, built once and reused for every registration.
        /// </summary>
        static Delegate? cb_onFinishButtonTapped_Ljava_util_Set_;

        /// <summary>
        /// Per-instance method ID, resolved lazily on the first call.
        /// </summary>
        IntPtr id_onFinishButtonTapped_Ljava_util_Set_;

        static Delegate GetOnFinishButtonTapped_Ljava_util_Set_Handler()
        {
            // Lazily wraps the static callback so exceptions are marshalled across JNI; later
            // calls return the same delegate.
            if (cb_onFinishButtonTapped_Ljava_util_Set_ == null)
                cb_onFinishButtonTapped_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnFinishButtonTapped_Ljava_util_Set_);
            return cb_onFinishButtonTapped_Ljava_util_Set_;
        }

#pragma warning disable CA1416
        static void n_OnFinishButtonTapped_Ljava_util_Set_(IntPtr jnienv, IntPtr native__this, IntPtr native_foundItems)
        {
            // Finds the managed object behind the Java receiver without taking ownership of the
            // caller's reference.
            var __this = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Find.UI.IBarcodeFindViewUiListenerProxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming java.util.Set as a managed collection, again without taking
            // ownership of the reference.
            ICollection<BarcodeFindItemProxy> foundItems = global::Android.Runtime.JavaSet<BarcodeFindItemProxy>.FromJniHandle(native_foundItems, JniHandleOwnership.DoNotTransfer)!;
            __this.OnFinishButtonTapped(foundItems);
        }
#pragma warning restore CA1416

        public unsafe void OnFinishButtonTapped(ICollection<BarcodeFindItemProxy> foundItems)
        {
            // The method ID is resolved only once per instance, against the class cached in the
            // constructor.
            if (id_onFinishButtonTapped_Ljava_util_Set_ == IntPtr.Zero)
                id_onFinishButtonTapped_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "onFinishButtonTapped", "(Ljava/util/Set;)V");
            // The managed collection is converted into a new Java Set local reference, which is
            // deleted after the call so repeated calls do not pile up local references.
            IntPtr native_foundItems = global::Android.Runtime.JavaSet<BarcodeFindItemProxy>.ToLocalJniHandle (foundItems);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_foundItems);
            JNIEnv.CallVoidMethod  (Handle, id_onFinishButtonTapped_Ljava_util_Set_, __args);
            JNIEnv.DeleteLocalRef (native_foundItems);
        }

        /// <summary>
        /// Binds the peer members to the Java listener interface name; java_class_ref and Validate
        /// depend on them.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener", typeof (IBarcodeFindViewUiListenerProxyInvoker));
    }
}
