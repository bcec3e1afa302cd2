/*
 * Lets managed code call a Java zoom gesture listener through JNI, and lets Java call a managed
 * listener through static callbacks. The constructor checks the handle against the listener
 * interface class and keeps a global reference to the object's runtime class. OnZoomInGesture and
 * OnZoomOutGesture look up their method IDs against that class on first use and pass the gesture's
 * Java handle as the single argument. In the other direction, the two n_ methods resolve the
 * listener and gesture peers from raw handles without taking ownership and forward to the managed
 * listener. Dispose frees the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gestures.Platform.Android;

[Register("com/evsanix/datacapture/core/ui/gesture/ZoomGestureListener", DoNotGenerateAcw=true)]
internal class IZoomGestureListenerProxyInvoker : Java.Lang.Object, IZoomGestureListenerProxy
{
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/gesture/ZoomGestureListener", typeof (IZoomGestureListenerProxyInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference owned by this instance. ThresholdClass and the method ID lookups depend on
	/// it, and Dispose sets it back to zero.
	/// </summary>
	IntPtr class_ref;

	public static new IZoomGestureListenerProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IZoomGestureListenerProxy> (handle, transfer);
	}

	/// <summary>
	/// Called from the base constructor argument list, so a wrong handle throws
	/// InvalidCastException before any state is set up.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.ui.gesture.ZoomGestureListener"));
		return handle;
	}

	/// <summary>
	/// Zeroing after the delete makes a repeated Dispose skip a second DeleteGlobalRef.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// The class is fetched as a local reference, promoted to a global one for use beyond this JNI
	/// frame, and the local one is then freed.
	/// </summary>
	public IZoomGestureListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Created on the first request for the handler, then reused from the static field.
	/// </summary>
	static Delegate? cb_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
#pragma warning disable 0169
	static Delegate GetOnZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_Handler ()
	{
		if (cb_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ == null)
			cb_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_);
		return cb_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
	}

	/// <summary>
	/// Java-to-managed entry for zoom-in. A zero gesture handle reaches the managed listener as
	/// null.
	/// </summary>
	static void n_OnZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zoomGesture)
	{
		global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy? zoomGesture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy> (native_zoomGesture, JniHandleOwnership.DoNotTransfer);
		__this.OnZoomInGesture (zoomGesture!);
	}
#pragma warning restore 0169

	/// <summary>
	/// Resolved against the runtime class, with a signature that takes one ZoomGesture and returns
	/// void, then cached for this instance.
	/// </summary>
	IntPtr id_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
	public unsafe void OnZoomInGesture (global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy zoomGesture)
	{
		if (id_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ == IntPtr.Zero)
			id_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ = JNIEnv.GetMethodID (class_ref, "onZoomInGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V");
		JValue* __args = stackalloc JValue [1];
		// A null gesture is sent as Java null. Otherwise the gesture must be a Java.Lang.Object
		// peer, since its handle is read through that cast.
		__args [0] = new JValue (zoomGesture == null ? IntPtr.Zero : ((global::Java.Lang.Object) zoomGesture).Handle);
		JNIEnv.CallVoidMethod (Handle, id_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_, __args);
	}

	static Delegate? cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
#pragma warning disable 0169
	static Delegate GetOnZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_Handler ()
	{
		if (cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ == null)
			cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_);
		return cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
	}

	static void n_OnZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zoomGesture)
	{
		global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy? zoomGesture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy> (native_zoomGesture, JniHandleOwnership.DoNotTransfer);
		__this.OnZoomOutGesture (zoomGesture!);
	}
#pragma warning restore 0169

	IntPtr id_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
	/// <summary>
	/// Uses the same lookup and marshalling as OnZoomInGesture and differs only in the Java method
	/// name.
	/// </summary>
	public unsafe void OnZoomOutGesture (global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy zoomGesture)
	{
		if (id_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ == IntPtr.Zero)
			id_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ = JNIEnv.GetMethodID (class_ref, "onZoomOutGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (zoomGesture == null ? IntPtr.Zero : ((global::Java.Lang.Object) zoomGesture).Handle);
		JNIEnv.CallVoidMethod (Handle, id_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_, __args);
	}

}
