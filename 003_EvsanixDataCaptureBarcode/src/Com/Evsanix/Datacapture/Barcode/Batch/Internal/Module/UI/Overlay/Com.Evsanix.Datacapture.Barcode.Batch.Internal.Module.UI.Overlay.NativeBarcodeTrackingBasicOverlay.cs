/*
 * Exposes a Java overlay type to .NET in two directions. Managed code calls Java through the
 * static methods, which pack arguments into JNI values and look up the Java static by name and
 * signature through the shared _members table. Java calls into managed subclasses through the n_
 * callbacks, each reached through a delegate that is created on first request and cached, and
 * whose getter is named in a Register attribute. Every callback first resolves the Java receiver
 * to its managed peer, converts the arguments and forwards to an abstract member that a subclass
 * must implement. Objects going back to Java are returned as new local references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay;

/// <summary>
/// Binds this class to the named Java class; DoNotGenerateAcw tells the build not to emit a Java
/// wrapper class for this type, so the Java class named here must already exist.
/// </summary>
[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay", DoNotGenerateAcw=true)]
internal abstract class NativeBarcodeTrackingBasicOverlay : global::Java.Lang.Object {

	/// <summary>
	/// JNI class handle of the bound Java class, read from the shared member table; it hides the
	/// base member of the same name so lookups made through this type use this class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hidden from debugger displays and editor completion; it only passes plumbing to the base
	/// class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Gives the base Java.Lang.Object this class's member table, so instance-level JNI lookups
		// made by the base resolve against this Java class.
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdClass, this gives the runtime this class's managed type and Java
	/// class, which it compares with an instance's actual type when deciding how calls on
	/// subclasses are dispatched.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The one static member table for the class, keyed by the Java class name. It caches the class
	/// and method IDs, so every static call and instance lookup in this type goes through it. It is
	/// built once, when the type is first used.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay", typeof (NativeBarcodeTrackingBasicOverlay));

	/// <summary>
	/// Wraps an existing Java object handle instead of creating one; transfer says whether this
	/// wrapper takes over the handle's reference or leaves it with the caller.
	/// </summary>
	protected NativeBarcodeTrackingBasicOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Creates a new Java object through the no-argument Java constructor; its JNI signature "()V"
	/// means no parameters and a void return.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe NativeBarcodeTrackingBasicOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call leaves the handle zero unless the runtime has already bound this instance
		// to an existing Java object. In that case, creating another object would give one managed
		// peer two Java objects, so the constructor returns early.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Starts creating the Java object for the runtime type from GetType, which for a managed
		// subclass is that subclass's Java class rather than this one.
		var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// Binds the new Java object to this wrapper before the Java constructor runs; taking
		// ownership of the local reference lets the object outlive the current JNI frame.
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor on the bound object. It comes after SetHandle so that any
		// callback Java makes during construction already finds this managed peer.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Cache for the delegate Java uses to call getDefaultBrush on a managed subclass; it stays
	/// null until the handler below first runs.
	/// </summary>
	static Delegate? cb_getDefaultBrush_GetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on DefaultBrush's getter, so the runtime calls it when
	/// registering native methods. _JniMarshal_PP_L matches n_GetDefaultBrush: environment and
	/// receiver pointers in, an object handle out.
	/// </summary>
	static Delegate GetGetDefaultBrushHandler ()
	{
		// The null check makes creation lazy, and every later request returns the same delegate
		// instance.
		if (cb_getDefaultBrush_GetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
			cb_getDefaultBrush_GetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultBrush);
		return cb_getDefaultBrush_GetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
	}

	/// <summary>
	/// Entry point when Java calls getDefaultBrush. It resolves the receiver to its managed peer,
	/// reads the abstract DefaultBrush and returns it as a new local reference that the JNI caller
	/// owns.
	/// </summary>
	static IntPtr n_GetDefaultBrush (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves the incoming receiver reference with the JNI frame; the
		// null-forgiving mark only silences the compiler's nullable warning.
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.DefaultBrush);
	}
#pragma warning restore 0169

	static Delegate? cb_setDefaultBrush_SetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush__V;
#pragma warning disable 0169
	static Delegate GetSetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler ()
	{
		if (cb_setDefaultBrush_SetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush__V == null)
			cb_setDefaultBrush_SetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_);
		return cb_setDefaultBrush_SetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush__V;
	}

	/// <summary>
	/// Java-side setDefaultBrush: converts the brush reference to its managed wrapper without
	/// taking ownership, then assigns it through the abstract setter.
	/// </summary>
	static void n_SetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.DefaultBrush = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Brush property that a subclass implements. Each accessor is registered with its Java getter
	/// or setter and with the handler that builds the callback delegate, so Java calls to
	/// getDefaultBrush and setDefaultBrush land here.
	/// </summary>
	public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultBrush {
		[Register ("getDefaultBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetDefaultBrushHandler")]
		get;
		[Register ("setDefaultBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
		set;
	}

	static Delegate? cb_getListener_GetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_;
#pragma warning disable 0169
	/// <summary>
	/// Built lazily like the brush handlers and shares their _JniMarshal_PP_L shape, because
	/// getListener also takes no arguments and returns an object.
	/// </summary>
	static Delegate GetGetListenerHandler ()
	{
		if (cb_getListener_GetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_ == null)
			cb_getListener_GetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListener);
		return cb_getListener_GetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_;
	}

	/// <summary>
	/// Java-side getListener: follows the same steps as the brush getter and returns the subclass's
	/// listener as a new local reference.
	/// </summary>
	static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Listener);
	}
#pragma warning restore 0169

	static Delegate? cb_setListener_SetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener__V;
#pragma warning disable 0169
	static Delegate GetSetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_Handler ()
	{
		if (cb_setListener_SetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener__V == null)
			cb_setListener_SetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_);
		return cb_setListener_SetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener__V;
	}

	/// <summary>
	/// Java-side setListener: wraps the incoming listener reference without taking ownership and
	/// assigns it to the abstract Listener property.
	/// </summary>
	static void n_SetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wrapping with DoNotTransfer means the managed object does not release the JNI argument
		// reference, which stays owned by the calling frame.
		var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Listener = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Listener property implemented by a subclass; Java reads and writes it through the two
	/// registered callbacks.
	/// </summary>
	public abstract global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener Listener {
		[Register ("getListener", "()Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;", "GetGetListenerHandler")]
		get;
		[Register ("setListener", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;)V", "GetSetListener_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_Handler")]
		set;
	}

	static Delegate? cb_getShouldShowScanAreaGuides_GetShouldShowScanAreaGuides_Z;
#pragma warning disable 0169
	static Delegate GetGetShouldShowScanAreaGuidesHandler ()
	{
		if (cb_getShouldShowScanAreaGuides_GetShouldShowScanAreaGuides_Z == null)
			cb_getShouldShowScanAreaGuides_GetShouldShowScanAreaGuides_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShouldShowScanAreaGuides);
		return cb_getShouldShowScanAreaGuides_GetShouldShowScanAreaGuides_Z;
	}

	/// <summary>
	/// The JNI boolean type "Z" maps directly to a .NET bool, so the value is returned without any
	/// wrapping or reference handling.
	/// </summary>
	static bool n_GetShouldShowScanAreaGuides (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ShouldShowScanAreaGuides;
	}
#pragma warning restore 0169

	static Delegate? cb_setShouldShowScanAreaGuides_SetShouldShowScanAreaGuides_Z_V;
#pragma warning disable 0169
	static Delegate GetSetShouldShowScanAreaGuides_ZHandler ()
	{
		if (cb_setShouldShowScanAreaGuides_SetShouldShowScanAreaGuides_Z_V == null)
			cb_setShouldShowScanAreaGuides_SetShouldShowScanAreaGuides_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldShowScanAreaGuides_Z);
		return cb_setShouldShowScanAreaGuides_SetShouldShowScanAreaGuides_Z_V;
	}

	/// <summary>
	/// Java-side setShouldShowScanAreaGuides: the boolean arrives by value, so unlike the object
	/// setters there is no handle to convert.
	/// </summary>
	static void n_SetShouldShowScanAreaGuides_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ShouldShowScanAreaGuides = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Flag property with JNI signatures "()Z" and "(Z)V", a boolean getter and a void setter
	/// taking a boolean.
	/// </summary>
	public abstract bool ShouldShowScanAreaGuides {
		[Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
		get;
		[Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")]
		set;
	}

	static Delegate? cb_getStyle_GetStyle_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayStyle_;
#pragma warning disable 0169
	static Delegate GetGetStyleHandler ()
	{
		if (cb_getStyle_GetStyle_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayStyle_ == null)
			cb_getStyle_GetStyle_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStyle);
		return cb_getStyle_GetStyle_Lcom_evsanix_datacapture_barcode_batch_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayStyle_;
	}

	/// <summary>
	/// Java-side getStyle, returning the subclass's Style as a new local reference.
	/// </summary>
	static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Style);
	}
#pragma warning restore 0169

	/// <summary>
	/// Only a getter is bound, so Java gets a callback for reading the style, but no path is
	/// registered for setting it.
	/// </summary>
	public abstract global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle Style {
		[Register ("getStyle", "()Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;", "GetGetStyleHandler")]
		get;
	}

	static Delegate? cb_asDataCaptureOverlay_AsDataCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_;
#pragma warning disable 0169
	static Delegate GetAsDataCaptureOverlayHandler ()
	{
		if (cb_asDataCaptureOverlay_AsDataCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ == null)
			cb_asDataCaptureOverlay_AsDataCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsDataCaptureOverlay);
		return cb_asDataCaptureOverlay_AsDataCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_;
	}

	/// <summary>
	/// Java-side asDataCaptureOverlay: calls the abstract method and hands its result to Java as a
	/// new local reference.
	/// </summary>
	static IntPtr n_AsDataCaptureOverlay (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.AsDataCaptureOverlay ());
	}
#pragma warning restore 0169

	/// <summary>
	/// Registered with the Java method of the same name, whose signature returns the core overlay
	/// type; a subclass supplies the object returned.
	/// </summary>
	[Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
	public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ();

	static Delegate? cb_clearTrackedBarcodeBrushes_ClearTrackedBarcodeBrushes_V;
#pragma warning disable 0169
	static Delegate GetClearTrackedBarcodeBrushesHandler ()
	{
		if (cb_clearTrackedBarcodeBrushes_ClearTrackedBarcodeBrushes_V == null)
			cb_clearTrackedBarcodeBrushes_ClearTrackedBarcodeBrushes_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearTrackedBarcodeBrushes);
		return cb_clearTrackedBarcodeBrushes_ClearTrackedBarcodeBrushes_V;
	}

	/// <summary>
	/// Java-side clearTrackedBarcodeBrushes: it takes no arguments and returns nothing, so it only
	/// resolves the receiver and forwards the call.
	/// </summary>
	static void n_ClearTrackedBarcodeBrushes (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ClearTrackedBarcodeBrushes ();
	}
#pragma warning restore 0169

	[Register ("clearTrackedBarcodeBrushes", "()V", "GetClearTrackedBarcodeBrushesHandler")]
	public abstract void ClearTrackedBarcodeBrushes ();

	/// <summary>
	/// Calls the Java static create with the two wrapped objects and returns the managed wrapper of
	/// the Java result. The empty connector marks it as not overridable, so no callback delegate
	/// exists for it.
	/// </summary>
	[Register ("create", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;", "")]
	public static unsafe global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? Create (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking? p0, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle? p1)
	{
		// Lookup key for the member table: the Java method name, a dot, then the full JNI
		// signature. It must match the Java declaration exactly, or the method lookup fails.
		const string __id = "create.(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;";
		try {
			// The JNI argument array lives on the stack for the length of the call, with one slot
			// per Java parameter; this is why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null managed argument is passed as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Invokes the static through the cached method ID and yields a local reference to the
			// returned Java object.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it and is responsible for releasing it.
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps both wrappers reachable until the Java call returns. Otherwise the collector
			// could finalize one and release its handle while Java is still using the raw handle
			// copied into the argument array.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}
	}

	/// <summary>
	/// Follows the same sequence as Create with a single argument slot: the handle or zero, the
	/// static call, ownership of the result passed to the wrapper, and KeepAlive on the argument.
	/// </summary>
	[Register ("createWithDefaultStyle", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;", "")]
	public static unsafe global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? CreateWithDefaultStyle (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking? p0)
	{
		const string __id = "createWithDefaultStyle.(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Calls the Java static defaultBrush. A static member named DefaultBrush could not coexist
	/// with the instance property of that name, so the method carries the Invoke prefix.
	/// </summary>
	[Register ("defaultBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
	public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? InvokeDefaultBrush ()
	{
		const string __id = "defaultBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
		// defaultBrush takes no parameters, so null is passed in place of an argument array.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_getBoolProperty_GetBoolProperty_Ljava_lang_String__Z;
#pragma warning disable 0169
	static Delegate GetGetBoolProperty_Ljava_lang_String_Handler ()
	{
		if (cb_getBoolProperty_GetBoolProperty_Ljava_lang_String__Z == null)
			cb_getBoolProperty_GetBoolProperty_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetBoolProperty_Ljava_lang_String_);
		return cb_getBoolProperty_GetBoolProperty_Ljava_lang_String__Z;
	}

	/// <summary>
	/// Java-side getBoolProperty: converts the Java string key to a .NET string, leaving the
	/// reference with the caller, and returns the subclass's answer as a JNI boolean.
	/// </summary>
	static bool n_GetBoolProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetString copies the Java string's characters into a new .NET string, so the key stays
		// usable after the JNI frame ends.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.GetBoolProperty (p0);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls the Java static getDefaultBrushForStyle with the style's handle, or zero for null,
	/// then wraps the returned brush and takes over its local reference.
	/// </summary>
	[Register ("getDefaultBrushForStyle", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
	public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? GetDefaultBrushForStyle (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle? p0)
	{
		const string __id = "getDefaultBrushForStyle.(Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	static Delegate? cb_setBoolProperty_SetBoolProperty_Ljava_lang_String_Z_V;
#pragma warning disable 0169
	static Delegate GetSetBoolProperty_Ljava_lang_String_ZHandler ()
	{
		if (cb_setBoolProperty_SetBoolProperty_Ljava_lang_String_Z_V == null)
			cb_setBoolProperty_SetBoolProperty_Ljava_lang_String_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetBoolProperty_Ljava_lang_String_Z);
		return cb_setBoolProperty_SetBoolProperty_Ljava_lang_String_Z_V;
	}

	/// <summary>
	/// Java-side setBoolProperty: the key arrives as a string reference and the value as a plain
	/// boolean, matching "(Ljava/lang/String;Z)V".
	/// </summary>
	static void n_SetBoolProperty_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetBoolProperty (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract read of a named boolean setting; a subclass decides which names it recognizes and
	/// what each one returns.
	/// </summary>
	[Register ("getBoolProperty", "(Ljava/lang/String;)Z", "GetGetBoolProperty_Ljava_lang_String_Handler")]
	public abstract bool GetBoolProperty (string? p0);

	/// <summary>
	/// Abstract store of a named boolean setting, reached from Java through the setBoolProperty
	/// callback.
	/// </summary>
	[Register ("setBoolProperty", "(Ljava/lang/String;Z)V", "GetSetBoolProperty_Ljava_lang_String_ZHandler")]
	public abstract void SetBoolProperty (string? p0, bool p1);

	static Delegate? cb_setProfilingOverlay_SetProfilingOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeProfilingOverlay__V;
#pragma warning disable 0169
	static Delegate GetSetProfilingOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeProfilingOverlay_Handler ()
	{
		if (cb_setProfilingOverlay_SetProfilingOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeProfilingOverlay__V == null)
			cb_setProfilingOverlay_SetProfilingOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeProfilingOverlay__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProfilingOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeProfilingOverlay_);
		return cb_setProfilingOverlay_SetProfilingOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeProfilingOverlay__V;
	}

	/// <summary>
	/// Java-side setProfilingOverlay: wraps the reference without taking ownership and forwards it
	/// to the abstract method.
	/// </summary>
	static void n_SetProfilingOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeProfilingOverlay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeProfilingOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetProfilingOverlay (p0);
	}
#pragma warning restore 0169

	[Register ("setProfilingOverlay", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay;)V", "GetSetProfilingOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeProfilingOverlay_Handler")]
	public abstract void SetProfilingOverlay (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeProfilingOverlay? p0);

	static Delegate? cb_setTrackedBarcodeBrush_SetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush__V;
#pragma warning disable 0169
	static Delegate GetSetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler ()
	{
		if (cb_setTrackedBarcodeBrush_SetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush__V == null)
			cb_setTrackedBarcodeBrush_SetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_);
		return cb_setTrackedBarcodeBrush_SetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush__V;
	}

	/// <summary>
	/// Java-side setTrackedBarcodeBrush: both arguments are object references, and each is wrapped
	/// separately with DoNotTransfer before the pair is forwarded.
	/// </summary>
	static void n_SetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> (native_p0, JniHandleOwnership.DoNotTransfer);
		// The second handle is converted independently of the first, so a zero in one slot does
		// not affect the other.
		var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.SetTrackedBarcodeBrush (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// Implemented by a subclass. Java passes the tracked barcode first and the brush second,
	/// matching the two-object signature that ends in V for a void return.
	/// </summary>
	[Register ("setTrackedBarcodeBrush", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode;Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_batch_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
	public abstract void SetTrackedBarcodeBrush (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode? p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? p1);

}
