/*
 * Lets managed code call a Java object that implements the FocusGestureListener interface, and
 * routes Java's onFocusGesture calls into a managed listener. The constructor checks that the
 * handle is an instance of that interface, then keeps a global reference to the object's concrete
 * runtime class. OnFocusGesture looks up the method ID on that class the first time it runs, then
 * calls through JNI with the gesture and point handles. In the other direction, a lazily cached
 * static delegate reaches n_OnFocusGesture, which turns raw JNI handles into managed proxies
 * before dispatching. Dispose releases the class reference and then hands off to the base
 * disposal.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;

namespace Evsanix.DataCapture.Core.UI.Gestures.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is generated for this type, so it can only
    /// wrap Java objects that already exist.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/gesture/FocusGestureListener", DoNotGenerateAcw = true)]
    internal class IFocusGestureListenerProxyInvoker : Java.Lang.Object, IFocusGestureListenerProxy
    {
        /// <summary>
        /// Keyed by the interface name, so java_class_ref resolves to the interface class, and
        /// Validate checks handles against that class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/gesture/FocusGestureListener", typeof(IFocusGestureListenerProxyInvoker));

        private static Delegate? cb_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;

        /// <summary>
        /// Global reference to the wrapped object's concrete class, not the interface. It is set in
        /// the constructor, deleted in Dispose, and used for method lookup.
        /// </summary>
        private IntPtr class_ref;
        /// <summary>
        /// Zero until the first OnFocusGesture call stores the looked-up method ID. It is cached
        /// per instance.
        /// </summary>
        private IntPtr id_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;

        private static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Unlike JniPeerMembers, this returns the concrete class held in class_ref rather than
            // the interface class.
            get { return class_ref; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static IFocusGestureListenerProxy GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IFocusGestureListenerProxy>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor receives the handle. A foreign Java object therefore
        /// fails with an InvalidCastException naming its real Java class, before any peer is set
        /// up.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.evsanix.datacapture.core.ui.gesture.FocusGestureListener'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing the field after the delete means a repeated Dispose skips the delete instead
            // of freeing the reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IFocusGestureListenerProxyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current JNI
            // frame. It is promoted to a global reference so it can outlive this call, and the
            // local one is freed at once.
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        /// <summary>
        /// Builds the delegate once and keeps it in a static field, so every binding reuses the
        /// same wrapped delegate and it stays reachable while Java holds it.
        /// </summary>
        private static Delegate GetOnFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler()
        {
            if (cb_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
                cb_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_OnFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_));
            return cb_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
        }

        /// <summary>
        /// Entry point for Java calls. The receiver and both arguments are resolved with
        /// DoNotTransfer because the handles still belong to the Java caller and must not be
        /// released here.
        /// </summary>
        private static void n_OnFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_(IntPtr jnienv, IntPtr native__this, IntPtr native_focusGesture, IntPtr native_point)
        {
            var __this = Java.Lang.Object.GetObject<IFocusGestureListenerProxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var focusGesture = Java.Lang.Object.GetObject<IFocusGestureProxy>(native_focusGesture, JniHandleOwnership.DoNotTransfer);
            var point = Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy>(native_point, JniHandleOwnership.DoNotTransfer);
            __this.OnFocusGesture(focusGesture, point);
        }

        public unsafe void OnFocusGesture(global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy focusGesture, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy point)
        {
            // The descriptor string must match the Java method exactly, or the lookup fails. Once
            // found, the ID is reused for every later call on this instance.
            if (id_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == IntPtr.Zero)
                id_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNIEnv.GetMethodID(class_ref, "onFocusGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V");
            // The slots follow the Java signature order, gesture first and point second, and a
            // null managed argument becomes a Java null.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(focusGesture == null ? IntPtr.Zero : ((Java.Lang.Object)focusGesture).Handle);
            __args[1] = new JValue(point == null ? IntPtr.Zero : point.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_, __args);
        }
    }
}
