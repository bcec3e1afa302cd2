/*
 * Wraps a Java object that implements the focus gesture interface so managed code can call it
 * through JNI. It also supplies the static callbacks the runtime uses when Java calls into a
 * managed implementation of the same interface. The constructor checks the handle against the
 * interface class, then keeps a global reference to the object's runtime class. Each outgoing call
 * looks up its method ID against that class on first use, caches it in an instance field, and
 * invokes it on Handle. Incoming calls go the other way: a lazily created delegate wraps an n_
 * method, which resolves the managed peer from the raw handle and forwards to its interface
 * member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gestures.Platform.Android;

[Register("com/evsanix/datacapture/core/ui/gesture/FocusGesture", DoNotGenerateAcw=true)]
internal class IFocusGestureProxyInvoker : Java.Lang.Object, IFocusGestureProxy
{
	/// <summary>
	/// Binds the Java type name to this class; java_class_ref reads the interface class reference
	/// from it, which Validate needs before any instance exists.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/gesture/FocusGesture", typeof (IFocusGestureProxyInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the object's own runtime class rather than the interface class, so it holds a usable
	/// value only between the constructor and Dispose, which zeroes it.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference to the concrete Java class of the wrapped object, owned by this instance:
	/// created in the constructor and deleted in Dispose. Every method ID below is looked up
	/// against it.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Returns the managed peer for a handle, with transfer deciding whether the caller's reference
	/// is taken over; it hides the base GetObject so the result is typed as the interface.
	/// </summary>
	public static new IFocusGestureProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IFocusGestureProxy> (handle, transfer);
	}

	/// <summary>
	/// Runs inside the base constructor call, so a handle whose object is not an instance of the
	/// interface class fails with InvalidCastException before the base wraps it; the message names
	/// the object's actual Java class.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.ui.gesture.FocusGesture"));
		return handle;
	}

	/// <summary>
	/// Deletes the global class reference and zeroes the field, so a second Dispose skips the
	/// delete; the base call then releases the object handle itself.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// GetObjectClass returns a local reference that is valid only in the current JNI frame, so it
	/// is promoted to a global one for later calls. The local one is freed at once so the local
	/// reference table does not grow.
	/// </summary>
	public IFocusGestureProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// The delegate is cached in a static field: it is created on the first request for the handler
	/// and reused afterwards, so the wrapped callback is not rebuilt for each registration.
	/// </summary>
	static Delegate? cb_getShowUIIndicator;
#pragma warning disable 0169
	static Delegate GetGetShowUIIndicatorHandler ()
	{
		if (cb_getShowUIIndicator == null)
			cb_getShowUIIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShowUIIndicator);
		return cb_getShowUIIndicator;
	}

	/// <summary>
	/// Entry point for Java calling getShowUIIndicator on a managed object. DoNotTransfer leaves
	/// the caller's reference untouched, and the bool goes back as a JNI boolean.
	/// </summary>
	static bool n_GetShowUIIndicator (IntPtr jnienv, IntPtr native__this)
	{
		global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ShowUIIndicator;
	}
#pragma warning restore 0169

	static Delegate? cb_setShowUIIndicator_Z;
#pragma warning disable 0169
	static Delegate GetSetShowUIIndicator_ZHandler ()
	{
		if (cb_setShowUIIndicator_Z == null)
			cb_setShowUIIndicator_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowUIIndicator_Z);
		return cb_setShowUIIndicator_Z;
	}

	static void n_SetShowUIIndicator_Z (IntPtr jnienv, IntPtr native__this, bool value)
	{
		global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ShowUIIndicator = value;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs are resolved by name and JNI signature on first use and kept per instance: "()Z"
	/// takes nothing and returns a boolean, "(Z)V" takes a boolean and returns void.
	/// </summary>
	IntPtr id_getShowUIIndicator;
	IntPtr id_setShowUIIndicator_Z;
	public unsafe bool ShowUIIndicator {
		get {
			if (id_getShowUIIndicator == IntPtr.Zero)
				id_getShowUIIndicator = JNIEnv.GetMethodID (class_ref, "getShowUIIndicator", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_getShowUIIndicator);
		}
		set {
			if (id_setShowUIIndicator_Z == IntPtr.Zero)
				id_setShowUIIndicator_Z = JNIEnv.GetMethodID (class_ref, "setShowUIIndicator", "(Z)V");
			// JNI takes arguments as a JValue array; one slot on the stack holds the single
			// boolean and needs no freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod  (Handle, id_setShowUIIndicator_Z, __args);
		}
	}

	static Delegate? cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_;
#pragma warning disable 0169
	static Delegate GetAddListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_Handler ()
	{
		if (cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ == null)
			cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_);
		return cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_;
	}

	/// <summary>
	/// Resolves both the receiving gesture and the listener from raw handles without taking
	/// ownership, then forwards. A zero listener handle reaches AddListener as null.
	/// </summary>
	static void n_AddListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
	{
		global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureListenerProxy? listener = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureListenerProxy> (native_listener, JniHandleOwnership.DoNotTransfer);
		__this.AddListener (listener!);
	}
#pragma warning restore 0169

	IntPtr id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_;
	public unsafe void AddListener (global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureListenerProxy listener)
	{
		if (id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ == IntPtr.Zero)
			id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V");
		JValue* __args = stackalloc JValue [1];
		// A null listener becomes a zero handle, which Java receives as null. Otherwise the
		// listener's existing Java handle is passed, so the listener must be a Java.Lang.Object
		// peer or the cast throws.
		__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
		JNIEnv.CallVoidMethod (Handle, id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_, __args);
	}

	static Delegate? cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_;
#pragma warning disable 0169
	static Delegate GetRemoveListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_Handler ()
	{
		if (cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ == null)
			cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_);
		return cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_;
	}

	static void n_RemoveListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
	{
		global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureListenerProxy? listener = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureListenerProxy> (native_listener, JniHandleOwnership.DoNotTransfer);
		__this.RemoveListener (listener!);
	}
#pragma warning restore 0169

	IntPtr id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_;
	public unsafe void RemoveListener (global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureListenerProxy listener)
	{
		if (id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ == IntPtr.Zero)
			id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
		JNIEnv.CallVoidMethod (Handle, id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_, __args);
	}

	static Delegate? cb_toJson;
#pragma warning disable 0169
	static Delegate GetToJsonHandler ()
	{
		if (cb_toJson == null)
			cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
		return cb_toJson;
	}

	/// <summary>
	/// Converts the managed JSON string into a new Java string and hands its reference back to the
	/// Java caller.
	/// </summary>
	static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
	{
		global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.ToJson ());
	}
#pragma warning restore 0169

	IntPtr id_toJson;
	public unsafe string ToJson ()
	{
		if (id_toJson == IntPtr.Zero)
			id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Ljava/lang/String;");
		// CallObjectMethod yields a local reference to the Java string. TransferLocalRef lets
		// GetString read it and then delete that reference, so no reference is left behind per
		// call.
		return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toJson), JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
#pragma warning disable 0169
	static Delegate GetTriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
	{
		if (cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
			cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
		return cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
	}

	/// <summary>
	/// Forwards a Java triggerFocus call: the point handle is wrapped as a PointWithUnitProxy peer
	/// without taking ownership and passed to the managed implementation.
	/// </summary>
	static void n_TriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
	{
		global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy? point = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy> (native_point, JniHandleOwnership.DoNotTransfer);
		__this.TriggerFocus (point!);
	}
#pragma warning restore 0169

	IntPtr id_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
	public unsafe void TriggerFocus (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy point)
	{
		if (id_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == IntPtr.Zero)
			id_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNIEnv.GetMethodID (class_ref, "triggerFocus", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
		JNIEnv.CallVoidMethod (Handle, id_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_, __args);
	}

}
