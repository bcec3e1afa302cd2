/*
 * Lets .NET code create, call and subclass a Java class that tracks objects, keeps augmentations
 * for them and asks a host to place views for them, all over JNI. Calls from .NET put their
 * arguments in a stack-allocated JNI argument array, invoke the Java method through the shared
 * `_members` table, and keep the managed arguments reachable until the call returns. Calls from
 * Java arrive at static `n_` methods, reached through delegates that are created once and cached,
 * which find the managed peer and call its virtual or abstract member, so subclass overrides run.
 * The nested invokers wrap Java-only implementations of the Host and Factory interfaces, and
 * `Companion` exposes two default values.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;

/// <summary>
/// DoNotGenerateAcw=true tells the Android runtime that the Java class already exists, so no Java
/// callable wrapper is produced for this type itself. JavaTypeParameters records the Java type
/// parameter T, which the C# side sees only as Java.Lang.Object in members such as GetTrackingId
/// and SetViewForTrackedObject.
/// </summary>
[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
public abstract class TrackedObjectAugmenter : global::Java.Lang.Object {


	// Every concrete subclass must implement this, because Java reaches it through
	// n_GetTrackingId_Ljava_lang_Object_ and turns the returned C# string into a Java string. The
	// argument is the tracked object as Java passed it, wrapped or looked up with DoNotTransfer,
	// so the method does not own its JNI reference.
	[global::Android.Runtime.Register ("getTrackingId", "(Ljava/lang/Object;)Ljava/lang/String;", "GetGetTrackingId_Ljava_lang_Object_Handler")]
	public abstract string? GetTrackingId (global::Java.Lang.Object? p0);

	// Returns the JNI class handle that `_members` resolved for the Java class, and hides the base
	// member of the same name with `new`. The handle belongs to `_members`, so callers must not
	// delete it.
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	// One table per type that resolves the Java class by name and caches its method IDs. Every
	// instance call in the outer class, virtual or not, goes through it, and the overrides below
	// hand it to the base Java.Lang.Object so that base code works against this Java type rather
	// than java.lang.Object.
	static global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter", typeof (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	// ThresholdClass and ThresholdType tell the runtime which Java class and which managed type
	// this wrapper stands for. The virtual-call helpers compare the runtime type of `this` with
	// ThresholdType to choose between a normal virtual JNI call and a nonvirtual one.
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Used when the runtime wraps a Java instance that already exists. `transfer` states whether
	// this wrapper takes over the given reference or only borrows it.
	protected TrackedObjectAugmenter (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Creates a new Java instance bound to `host`. The base call starts with a zero handle, so a
	// real Java object has to be made here unless the runtime has already attached one to this
	// peer.
	[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host;)V", "")]
	public unsafe TrackedObjectAugmenter (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? host) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means the Java object was made first and this managed peer is being
		// activated for it. Creating a second Java object would leave two Java instances for one
		// peer, so the constructor returns early.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null host is passed on as a null Java reference; whatever happens then is decided
			// by the Java constructor. A non-null host is cast to Java.Lang.Object only to read
			// its existing handle, which stays owned by the host wrapper.
			__args [0] = new JniArgumentValue (host == null ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
			// Passing GetType() rather than this class lets a managed subclass get a Java instance
			// of its own Java wrapper class. That is how Java calls to the virtual and abstract
			// members end up in the subclass.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host;)V", GetType (), __args);
			// The new local reference is handed to this wrapper before FinishCreateInstance runs
			// the Java constructor. Any callback the constructor makes into the `n_` methods can
			// then find this peer instead of creating a fresh wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host;)V", this, __args);
		} finally {
			// Keeps the host wrapper alive until the JNI calls above have returned. Without it,
			// the collector could finalize the host and release its handle while Java is still
			// reading it as an argument.
			global::System.GC.KeepAlive (host);
		}
	}

	// Holds the delegate for correctViewPositions once the runtime has asked for it. It stays null
	// for types that never register this method.
	static Delegate? cb_correctViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_;
#pragma warning disable 0169
	// The Register attribute on CorrectViewPositions names this method. The runtime calls it when
	// it registers native methods for a managed subclass, and it builds the delegate once and
	// reuses it. JNINativeWrapper wraps n_CorrectViewPositions so a managed exception does not
	// unwind straight through the JNI frame.
	static Delegate GetCorrectViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_Handler ()
	{
		if (cb_correctViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_ is null)
			cb_correctViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CorrectViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_);
		return cb_correctViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_;
	}

	// Entry point when Java calls correctViewPositions on an instance whose Java class is backed
	// by a managed subclass. DoNotTransfer is used because the references passed into a native
	// method stay owned by Java. The `!` only silences nullable warnings, so a null transformation
	// still reaches the override as null.
	static void n_CorrectViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transformation)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var transformation = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation> (native_transformation, JniHandleOwnership.DoNotTransfer);
		__this.CorrectViewPositions (transformation!);
	}
#pragma warning restore 0169

	// Calls the Java correctViewPositions. When `this` is a managed subclass,
	// InvokeVirtualVoidMethod calls nonvirtually, so `base.CorrectViewPositions` inside an
	// override runs the Java implementation instead of looping back into the override through
	// n_CorrectViewPositions.
	[global::Android.Runtime.Register ("correctViewPositions", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;)V", "GetCorrectViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_Handler")]
	public virtual unsafe void CorrectViewPositions (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation? transformation)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((transformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformation).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("correctViewPositions.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;)V", this, __args);
		} finally {
			// Keeps `transformation` reachable until the JNI call has finished with the handle it
			// lent.
			global::System.GC.KeepAlive (transformation);
		}
	}

	// Delegate cache for getTrackingId, which Java uses to reach the abstract GetTrackingId of a
	// managed subclass.
	static Delegate? cb_getTrackingId_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetGetTrackingId_Ljava_lang_Object_Handler ()
	{
		if (cb_getTrackingId_Ljava_lang_Object_ is null)
			cb_getTrackingId_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTrackingId_Ljava_lang_Object_);
		return cb_getTrackingId_Ljava_lang_Object_;
	}

	// Wraps the Java argument, calls the subclass's GetTrackingId, and converts the result with
	// JNIEnv.NewString into a new Java string reference, which becomes the return value of the
	// Java call.
	static IntPtr n_GetTrackingId_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
		var __ret = JNIEnv.NewString (__this.GetTrackingId (p0));
		return __ret;
	}
#pragma warning restore 0169

	// Delegate cache for onAugmentationAdded. As with the other callbacks, it is filled the first
	// time the runtime asks for the handler.
	static Delegate? cb_onAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_;
#pragma warning disable 0169
	static Delegate GetOnAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_Handler ()
	{
		if (cb_onAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ is null)
			cb_onAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_);
		return cb_onAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_;
	}

	// Sends Java's onAugmentationAdded to the managed override. Because OnAugmentationAdded is
	// protected virtual, a subclass receives this only by overriding it.
	static void n_OnAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_augmentation)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var augmentation = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation> (native_augmentation, JniHandleOwnership.DoNotTransfer);
		__this.OnAugmentationAdded (augmentation!);
	}
#pragma warning restore 0169

	// Runs Java's own onAugmentationAdded. From an override it runs nonvirtually, for the reason
	// given at CorrectViewPositions, so calling base is how a subclass keeps the Java behaviour.
	[global::Android.Runtime.Register ("onAugmentationAdded", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation;)V", "GetOnAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_Handler")]
	protected virtual unsafe void OnAugmentationAdded (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation? augmentation)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((augmentation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) augmentation).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onAugmentationAdded.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (augmentation);
		}
	}

	// Delegate cache for onAugmentationRemoved, filled on first use.
	static Delegate? cb_onAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_;
#pragma warning disable 0169
	static Delegate GetOnAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_Handler ()
	{
		if (cb_onAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ is null)
			cb_onAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_);
		return cb_onAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_;
	}

	// Sends Java's onAugmentationRemoved to the managed override, after looking up the peer for
	// `native__this` and wrapping the augmentation.
	static void n_OnAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_augmentation)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var augmentation = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation> (native_augmentation, JniHandleOwnership.DoNotTransfer);
		__this.OnAugmentationRemoved (augmentation!);
	}
#pragma warning restore 0169

	// Runs Java's own onAugmentationRemoved. The augmentation handle is borrowed from its wrapper
	// and kept alive by the finally block until the call returns.
	[global::Android.Runtime.Register ("onAugmentationRemoved", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation;)V", "GetOnAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_Handler")]
	protected virtual unsafe void OnAugmentationRemoved (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation? augmentation)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((augmentation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) augmentation).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onAugmentationRemoved.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (augmentation);
		}
	}

	// Delegate cache for onAugmentationUpdated, filled on first use.
	static Delegate? cb_onAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_;
#pragma warning disable 0169
	static Delegate GetOnAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_Handler ()
	{
		if (cb_onAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ is null)
			cb_onAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_);
		return cb_onAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_;
	}

	// Sends Java's onAugmentationUpdated to the managed override. The `!` is a nullability
	// assertion only and does not check for null.
	static void n_OnAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_augmentation)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var augmentation = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation> (native_augmentation, JniHandleOwnership.DoNotTransfer);
		__this.OnAugmentationUpdated (augmentation!);
	}
#pragma warning restore 0169

	// Runs Java's own onAugmentationUpdated. It follows the same pattern as the added and removed
	// hooks: one borrowed argument, kept reachable through the call.
	[global::Android.Runtime.Register ("onAugmentationUpdated", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation;)V", "GetOnAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_Handler")]
	protected virtual unsafe void OnAugmentationUpdated (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation? augmentation)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((augmentation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) augmentation).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onAugmentationUpdated.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (augmentation);
		}
	}

	// Delegate cache for onHostAttachedToWindow. Its delegate shape takes only the JNI environment
	// and `this`, because the Java method has no parameters.
	static Delegate? cb_onHostAttachedToWindow;
#pragma warning disable 0169
	static Delegate GetOnHostAttachedToWindowHandler ()
	{
		if (cb_onHostAttachedToWindow is null)
			cb_onHostAttachedToWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHostAttachedToWindow);
		return cb_onHostAttachedToWindow;
	}

	// Sends Java's onHostAttachedToWindow to the managed peer, so a subclass override sees the
	// event.
	static void n_OnHostAttachedToWindow (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnHostAttachedToWindow ();
	}
#pragma warning restore 0169

	// There is nothing to marshal or keep alive, so a null argument pointer is passed. From a
	// managed subclass the call is nonvirtual and runs the Java implementation.
	[global::Android.Runtime.Register ("onHostAttachedToWindow", "()V", "GetOnHostAttachedToWindowHandler")]
	public virtual unsafe void OnHostAttachedToWindow ()
	{
		_members.InstanceMethods.InvokeVirtualVoidMethod ("onHostAttachedToWindow.()V", this, null);
	}

	// Delegate cache for onHostDetachedFromWindow, the counterpart of the attached hook.
	static Delegate? cb_onHostDetachedFromWindow;
#pragma warning disable 0169
	static Delegate GetOnHostDetachedFromWindowHandler ()
	{
		if (cb_onHostDetachedFromWindow is null)
			cb_onHostDetachedFromWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHostDetachedFromWindow);
		return cb_onHostDetachedFromWindow;
	}

	// Sends Java's onHostDetachedFromWindow to the managed peer.
	static void n_OnHostDetachedFromWindow (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnHostDetachedFromWindow ();
	}
#pragma warning restore 0169

	// Calls Java's onHostDetachedFromWindow with no arguments, dispatched the same way as
	// OnHostAttachedToWindow.
	[global::Android.Runtime.Register ("onHostDetachedFromWindow", "()V", "GetOnHostDetachedFromWindowHandler")]
	public virtual unsafe void OnHostDetachedFromWindow ()
	{
		_members.InstanceMethods.InvokeVirtualVoidMethod ("onHostDetachedFromWindow.()V", this, null);
	}

	// Delegate cache for setViewForTrackedObject. Its delegate shape carries two reference
	// arguments, the tracked object and the view.
	static Delegate? cb_setViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_;
#pragma warning disable 0169
	static Delegate GetSetViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_Handler ()
	{
		if (cb_setViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_ is null)
			cb_setViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_);
		return cb_setViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_;
	}

	// Sends Java's setViewForTrackedObject to the managed override. Neither argument gets a `!`,
	// so both are passed exactly as Java gave them, nulls included.
	static void n_SetViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackedObject, IntPtr native_view)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var trackedObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackedObject, JniHandleOwnership.DoNotTransfer);
		var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		__this.SetViewForTrackedObject (trackedObject, view);
	}
#pragma warning restore 0169

	// Binds a view to a tracked object on the Java side. The tracked object goes through
	// JNIEnv.ToLocalJniHandle, which creates a new local reference that this method owns and
	// deletes in the finally block. The view's existing handle is only borrowed and needs no
	// cleanup.
	[global::Android.Runtime.Register ("setViewForTrackedObject", "(Ljava/lang/Object;Landroid/view/View;)V", "GetSetViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_Handler")]
	public virtual unsafe void SetViewForTrackedObject (global::Java.Lang.Object? trackedObject, global::Android.Views.View? view)
	{
		var native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_trackedObject);
			__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setViewForTrackedObject.(Ljava/lang/Object;Landroid/view/View;)V", this, __args);
		} finally {
			// The owned local reference is deleted before the wrappers are released, and this also
			// runs if the Java call throws. That keeps the local reference table from filling up
			// during long native frames.
			JNIEnv.DeleteLocalRef (native_trackedObject);
			global::System.GC.KeepAlive (trackedObject);
			global::System.GC.KeepAlive (view);
		}
	}

	// Wraps a Java object that implements Host but has no managed class of its own. The IHost
	// interface names this type as its invoker, so GetObject<IHost> returns one of these for such
	// objects.
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host", DoNotGenerateAcw=true)]
	internal class IHostInvoker : global::Java.Lang.Object, IHost {
		/// <summary>
		/// A global reference to the runtime Java class of the wrapped object. Method IDs are
		/// looked up on it, so they resolve against the object's real class. It is released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static table for the Host interface. In this class it only supplies java_class_ref for
		/// Validate and the values of JniPeerMembers and ThresholdType.
		/// </summary>
		static global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host", typeof (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHostInvoker));

		static IntPtr java_class_ref {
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
		/// Unlike the outer class, ThresholdClass returns the wrapped object's own class, which is
		/// the per-instance `class_ref`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so that callers get an IHost: either the existing managed peer
		/// for the handle or a new invoker. `transfer` decides who then owns the handle.
		/// </summary>
		public static new IHost? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement Host throws InvalidCastException before any wrapper state exists. The message
		/// reports the actual Java class name of the instance.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.internal.sdk.ui.overlay.TrackedObjectAugmenter.Host"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and then zeroes it, so a second Dispose does not
		/// delete it again. The base class then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference so the per-instance method ID lookups can use it
		/// later, and the local reference is dropped at once.
		/// </summary>
		public IHostInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for Java calls to addAugmentedView on a Host implemented in managed code.
		/// </summary>
		static Delegate? cb_addAugmentedView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetAddAugmentedView_Landroid_view_View_Handler ()
		{
			if (cb_addAugmentedView_Landroid_view_View_ is null)
				cb_addAugmentedView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAugmentedView_Landroid_view_View_);
			return cb_addAugmentedView_Landroid_view_View_;
		}

		/// <summary>
		/// Looks up the managed IHost for `native__this` and calls its AddAugmentedView with the
		/// wrapped view.
		/// </summary>
		static void n_AddAugmentedView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.AddAugmentedView (view!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached on this instance, zero until the first call, then looked up against
		/// `class_ref`. The other `id_` fields in both invokers work the same way.
		/// </summary>
		IntPtr id_addAugmentedView_Landroid_view_View_;
		/// <summary>
		/// Calls addAugmentedView directly through JNIEnv on the wrapped Java Host. The view's
		/// handle is borrowed, or null when `view` is null.
		/// </summary>
		public unsafe void AddAugmentedView (global::Android.Views.View? view)
		{
			if (id_addAugmentedView_Landroid_view_View_ == IntPtr.Zero)
				id_addAugmentedView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "addAugmentedView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_addAugmentedView_Landroid_view_View_, __args);
		}

		/// <summary>
		/// Delegate cache for anchorForTrackedObject calls on a managed Host.
		/// </summary>
		static Delegate? cb_anchorForTrackedObject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAnchorForTrackedObject_Ljava_lang_Object_Handler ()
		{
			if (cb_anchorForTrackedObject_Ljava_lang_Object_ is null)
				cb_anchorForTrackedObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AnchorForTrackedObject_Ljava_lang_Object_);
			return cb_anchorForTrackedObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Calls the managed AnchorForTrackedObject and returns its result as a new local
		/// reference, which Java receives as the method's return value.
		/// </summary>
		static IntPtr n_AnchorForTrackedObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackedObject)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var trackedObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackedObject, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.AnchorForTrackedObject (trackedObject!));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for anchorForTrackedObject on this Host.
		/// </summary>
		IntPtr id_anchorForTrackedObject_Ljava_lang_Object_;
		/// <summary>
		/// Asks the Java Host for the anchor of a tracked object. The tracked object is passed as a
		/// new local reference, which is deleted after the call. The returned local reference is
		/// adopted by GetObject with TransferLocalRef, so the resulting wrapper owns it, or it is
		/// freed when an existing peer is returned.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy? AnchorForTrackedObject (global::Java.Lang.Object? trackedObject)
		{
			if (id_anchorForTrackedObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_anchorForTrackedObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "anchorForTrackedObject", "(Ljava/lang/Object;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;");
			IntPtr native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_trackedObject);
			var __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (JNIEnv.CallObjectMethod  (Handle, id_anchorForTrackedObject_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_trackedObject);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for mapFramePointToView calls on a managed Host.
		/// </summary>
		static Delegate? cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_;
#pragma warning disable 0169
		static Delegate GetMapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler ()
		{
			if (cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ is null)
				cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_);
			return cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_;
		}

		/// <summary>
		/// Wraps the incoming Java Point as PointProxy, calls the managed implementation, and turns
		/// the result into a local reference for Java.
		/// </summary>
		static IntPtr n_MapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var point = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy> (native_point, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.MapFramePointToView (point!));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_;
		/// <summary>
		/// Passes the point's existing handle, so no local reference has to be deleted. The result
		/// is adopted from the returned local reference as a PointProxy.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy? MapFramePointToView (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy? point)
		{
			if (id_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ == IntPtr.Zero)
				id_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "mapFramePointToView", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			var __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy> (JNIEnv.CallObjectMethod  (Handle, id_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for mapFrameQuadrilateralToView calls on a managed Host.
		/// </summary>
		static Delegate? cb_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_;
#pragma warning disable 0169
		static Delegate GetMapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Handler ()
		{
			if (cb_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ is null)
				cb_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_);
			return cb_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_;
		}

		/// <summary>
		/// Wraps the Java Quadrilateral as QuadrilateralProxy before calling the managed Host, and
		/// returns its result as a new local reference.
		/// </summary>
		static IntPtr n_MapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quadrilateral)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var quadrilateral = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy> (native_quadrilateral, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.MapFrameQuadrilateralToView (quadrilateral!));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_;
		/// <summary>
		/// Same flow as MapFramePointToView: a borrowed argument handle, and an owned result
		/// wrapped as QuadrilateralProxy.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy? MapFrameQuadrilateralToView (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy? quadrilateral)
		{
			if (id_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ == IntPtr.Zero)
				id_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ = JNIEnv.GetMethodID (class_ref, "mapFrameQuadrilateralToView", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (quadrilateral == null ? IntPtr.Zero : ((global::Java.Lang.Object) quadrilateral).Handle);
			var __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy> (JNIEnv.CallObjectMethod  (Handle, id_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for offsetForTrackedObject, whose delegate shape takes two reference
		/// arguments and returns a reference.
		/// </summary>
		static Delegate? cb_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOffsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_Handler ()
		{
			if (cb_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_ is null)
				cb_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OffsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_);
			return cb_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps both Java arguments, asks the managed Host for the offset, and returns it to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_OffsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackedObject, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var trackedObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackedObject, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.OffsetForTrackedObject (trackedObject!, view!));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_;
		/// <summary>
		/// The tracked object gets a new local reference that this method deletes after the call;
		/// the view is only borrowed. The PointWithUnit result is adopted as a PointWithUnitProxy.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy? OffsetForTrackedObject (global::Java.Lang.Object? trackedObject, global::Android.Views.View? view)
		{
			if (id_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_ == IntPtr.Zero)
				id_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "offsetForTrackedObject", "(Ljava/lang/Object;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;");
			IntPtr native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_trackedObject);
			__args [1] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			var __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy> (JNIEnv.CallObjectMethod  (Handle, id_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_trackedObject);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for removeAugmentedView calls on a managed Host.
		/// </summary>
		static Delegate? cb_removeAugmentedView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetRemoveAugmentedView_Landroid_view_View_Handler ()
		{
			if (cb_removeAugmentedView_Landroid_view_View_ is null)
				cb_removeAugmentedView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAugmentedView_Landroid_view_View_);
			return cb_removeAugmentedView_Landroid_view_View_;
		}

		/// <summary>
		/// Looks up the managed IHost for `native__this` and calls its RemoveAugmentedView with the
		/// wrapped view.
		/// </summary>
		static void n_RemoveAugmentedView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAugmentedView (view!);
		}
#pragma warning restore 0169

		IntPtr id_removeAugmentedView_Landroid_view_View_;
		/// <summary>
		/// Calls removeAugmentedView on the wrapped Java Host in the same way as AddAugmentedView.
		/// </summary>
		public unsafe void RemoveAugmentedView (global::Android.Views.View? view)
		{
			if (id_removeAugmentedView_Landroid_view_View_ == IntPtr.Zero)
				id_removeAugmentedView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "removeAugmentedView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeAugmentedView_Landroid_view_View_, __args);
		}

		/// <summary>
		/// Delegate cache for viewForTrackedObject calls on a managed Host.
		/// </summary>
		static Delegate? cb_viewForTrackedObject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetViewForTrackedObject_Ljava_lang_Object_Handler ()
		{
			if (cb_viewForTrackedObject_Ljava_lang_Object_ is null)
				cb_viewForTrackedObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ViewForTrackedObject_Ljava_lang_Object_);
			return cb_viewForTrackedObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Calls the managed ViewForTrackedObject and returns the view to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_ViewForTrackedObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackedObject)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var trackedObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackedObject, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.ViewForTrackedObject (trackedObject!));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_viewForTrackedObject_Ljava_lang_Object_;
		/// <summary>
		/// Asks the Java Host for the view bound to a tracked object. The tracked object's
		/// temporary local reference is deleted after the call, and the returned view reference is
		/// adopted by the wrapper.
		/// </summary>
		public unsafe global::Android.Views.View? ViewForTrackedObject (global::Java.Lang.Object? trackedObject)
		{
			if (id_viewForTrackedObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_viewForTrackedObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "viewForTrackedObject", "(Ljava/lang/Object;)Landroid/view/View;");
			IntPtr native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_trackedObject);
			var __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_viewForTrackedObject_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_trackedObject);
			return __ret;
		}
	}

	// Wraps a Java object that implements Factory but has no managed class. It has the same setup
	// as IHostInvoker: validation before the base constructor, and a per-instance global class
	// reference released in Dispose.
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Factory", DoNotGenerateAcw=true)]
	internal class IFactoryInvoker : global::Java.Lang.Object, IFactory {
		IntPtr class_ref;

		static global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Factory", typeof (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IFactoryInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IFactory> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for any handle whose object does not implement Factory,
		/// naming the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.internal.sdk.ui.overlay.TrackedObjectAugmenter.Factory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's runtime class for the forHost method ID lookup,
		/// and frees the temporary local reference right away.
		/// </summary>
		public IFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for forHost calls on a Factory implemented in managed code.
		/// </summary>
		static Delegate? cb_forHost_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_TrackedObjectAugmenter_Host_;
#pragma warning disable 0169
		static Delegate GetForHost_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_TrackedObjectAugmenter_Host_Handler ()
		{
			if (cb_forHost_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_TrackedObjectAugmenter_Host_ is null)
				cb_forHost_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_TrackedObjectAugmenter_Host_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ForHost_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_TrackedObjectAugmenter_Host_);
			return cb_forHost_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_TrackedObjectAugmenter_Host_;
		}

		/// <summary>
		/// Wraps the Java Host as IHost (or finds its managed peer), calls the managed ForHost, and
		/// returns the resulting augmenter as a new local reference.
		/// </summary>
		static IntPtr n_ForHost_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_TrackedObjectAugmenter_Host_ (IntPtr jnienv, IntPtr native__this, IntPtr native_host)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var host = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (native_host, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.ForHost (host!));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_forHost_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_TrackedObjectAugmenter_Host_;
		/// <summary>
		/// Asks the Java Factory to build an augmenter for `host`. The host handle is borrowed, and
		/// the returned reference is adopted by GetObject with TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter? ForHost (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? host)
		{
			if (id_forHost_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_TrackedObjectAugmenter_Host_ == IntPtr.Zero)
				id_forHost_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_TrackedObjectAugmenter_Host_ = JNIEnv.GetMethodID (class_ref, "forHost", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (host == null ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (JNIEnv.CallObjectMethod  (Handle, id_forHost_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_TrackedObjectAugmenter_Host_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}

	// Wrapper for a nested Java class that exposes two default values. Its constructor is
	// internal, so instances come only from Java handles.
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Companion", typeof (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.Companion));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each read calls the Java getter nonvirtually, which fits the sealed class, and wraps the
		/// returned reference as a new AnchorProxy, or returns the existing peer if there is one.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy? DEFAULT_ANCHOR {
			[global::Android.Runtime.Register ("getDEFAULT_ANCHOR", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")] get {
				const string __id = "getDEFAULT_ANCHOR.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the default offset the same way as DEFAULT_ANCHOR, as a PointWithUnitProxy that
		/// owns the returned reference.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy? DEFAULT_OFFSET {
			[global::Android.Runtime.Register ("getDEFAULT_OFFSET", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")] get {
				const string __id = "getDEFAULT_OFFSET.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// The empty connector in Register means a subclass cannot override this from Java, and
	// InvokeNonvirtualVoidMethod makes sure the Java implementation runs even for managed
	// subclasses. The tracked object travels as a temporary local reference, deleted in finally;
	// the anchor's handle is borrowed.
	[global::Android.Runtime.Register ("setAnchorForTrackedObject", "(Ljava/lang/Object;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
	public unsafe void SetAnchorForTrackedObject (global::Java.Lang.Object? trackedObject, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy? anchor)
	{
		const string __id = "setAnchorForTrackedObject.(Ljava/lang/Object;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
		var native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_trackedObject);
			__args [1] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_trackedObject);
			global::System.GC.KeepAlive (trackedObject);
			global::System.GC.KeepAlive (anchor);
		}
	}

	// Passes three Java Iterables for added, updated and removed tracked objects, in that fixed
	// order, each as a borrowed handle or null. All three wrappers are kept alive until the
	// nonvirtual Java call returns.
	[global::Android.Runtime.Register ("setAugmentations", "(Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V", "")]
	public unsafe void SetAugmentations (global::Java.Lang.IIterable? addedTrackedObjects, global::Java.Lang.IIterable? updatedTrackedObjects, global::Java.Lang.IIterable? removedTrackedObjects)
	{
		const string __id = "setAugmentations.(Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((addedTrackedObjects == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addedTrackedObjects).Handle);
			__args [1] = new JniArgumentValue ((updatedTrackedObjects == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updatedTrackedObjects).Handle);
			__args [2] = new JniArgumentValue ((removedTrackedObjects == null) ? IntPtr.Zero : ((global::Java.Lang.Object) removedTrackedObjects).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (addedTrackedObjects);
			global::System.GC.KeepAlive (updatedTrackedObjects);
			global::System.GC.KeepAlive (removedTrackedObjects);
		}
	}

	// Sets a per-object offset on the Java side, with the same reference handling as
	// SetAnchorForTrackedObject: an owned temporary reference for the tracked object and a
	// borrowed one for the offset.
	[global::Android.Runtime.Register ("setOffsetForTrackedObject", "(Ljava/lang/Object;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
	public unsafe void SetOffsetForTrackedObject (global::Java.Lang.Object? trackedObject, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy? offset)
	{
		const string __id = "setOffsetForTrackedObject.(Ljava/lang/Object;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
		var native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_trackedObject);
			__args [1] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_trackedObject);
			global::System.GC.KeepAlive (trackedObject);
			global::System.GC.KeepAlive (offset);
		}
	}

	// The third Register argument names IHostInvoker as the wrapper for Java-only implementations.
	// Each member's connector names the static handler in that invoker, which the runtime uses
	// when a managed class implements IHost and Java calls into it.
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker")]
	public interface IHost : IJavaObject, IDisposable, IJavaPeerable {

		[global::Android.Runtime.Register ("addAugmentedView", "(Landroid/view/View;)V", "GetAddAugmentedView_Landroid_view_View_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
		void AddAugmentedView (global::Android.Views.View? view);

		[global::Android.Runtime.Register ("anchorForTrackedObject", "(Ljava/lang/Object;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "GetAnchorForTrackedObject_Ljava_lang_Object_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
		global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy? AnchorForTrackedObject (global::Java.Lang.Object? trackedObject);

		[global::Android.Runtime.Register ("mapFramePointToView", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetMapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
		global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy? MapFramePointToView (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy? point);

		[global::Android.Runtime.Register ("mapFrameQuadrilateralToView", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetMapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
		global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy? MapFrameQuadrilateralToView (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy? quadrilateral);

		[global::Android.Runtime.Register ("offsetForTrackedObject", "(Ljava/lang/Object;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetOffsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
		global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy? OffsetForTrackedObject (global::Java.Lang.Object? trackedObject, global::Android.Views.View? view);

		[global::Android.Runtime.Register ("removeAugmentedView", "(Landroid/view/View;)V", "GetRemoveAugmentedView_Landroid_view_View_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
		void RemoveAugmentedView (global::Android.Views.View? view);

		[global::Android.Runtime.Register ("viewForTrackedObject", "(Ljava/lang/Object;)Landroid/view/View;", "GetViewForTrackedObject_Ljava_lang_Object_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
		global::Android.Views.View? ViewForTrackedObject (global::Java.Lang.Object? trackedObject);
	}

	// Registered in the same way as IHost, with IFactoryInvoker as the wrapper for Java-only
	// factories.
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Factory", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IFactoryInvoker")]
	public interface IFactory : IJavaObject, IDisposable, IJavaPeerable {

		[global::Android.Runtime.Register ("forHost", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter;", "GetForHost_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_TrackedObjectAugmenter_Host_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IFactoryInvoker, SellaTra")]
		global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter? ForHost (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? host);

	}

	// Each read calls Java's getActiveIdentifiers and wraps the returned java.util.Set as a
	// collection of strings that owns the returned reference.
	public unsafe global::System.Collections.Generic.ICollection<string>? ActiveIdentifiers {
		[global::Android.Runtime.Register ("getActiveIdentifiers", "()Ljava/util/Set;", "")] get {
			const string __id = "getActiveIdentifiers.()Ljava/util/Set;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Nonvirtual call with no arguments, so Java's clearAugmentations runs even on a managed
	// subclass.
	[global::Android.Runtime.Register ("clearAugmentations", "()V", "")]
	public unsafe void ClearAugmentations ()
	{
		const string __id = "clearAugmentations.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Visible only to subclasses. Each read wraps the Java Map returned by getAugmentations as a
	// non-generic IDictionary, so keys and values come back untyped.
	protected unsafe global::System.Collections.IDictionary? Augmentations {
		[global::Android.Runtime.Register ("getAugmentations", "()Ljava/util/Map;", "")] get {
			const string __id = "getAugmentations.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Returns the Host held on the Java side, as its managed peer when one exists, or as an
	// IHostInvoker around a Java-only implementation.
	protected unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? Host {
		[global::Android.Runtime.Register ("getHost", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host;", "")] get {
			const string __id = "getHost.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
