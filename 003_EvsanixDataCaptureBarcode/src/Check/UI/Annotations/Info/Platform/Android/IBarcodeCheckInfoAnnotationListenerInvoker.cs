/*
 * Wraps a Java object that implements the Java info-annotation listener interface so managed code
 * can call its five tap callbacks, and gives Java static entry points that forward the same five
 * callbacks to a managed implementation. The constructor first checks that the handle is an
 * instance of the interface, then keeps a global reference to the object's concrete class.
 * Outgoing calls look up each Java method ID against that class on first use and cache it per
 * instance. Each call packs its proxy arguments as JNI handles into a stack array before invoking
 * the void Java method. Incoming n_ methods turn the raw handles back into managed peers without
 * taking ownership and call the matching interface method. Dispose releases the class reference.
 */
#pragma warning disable CA1422

using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui.annotations.info']/interface[@name='BarcodeCheckInfoAnnotationListener']"
[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener", DoNotGenerateAcw=true)]
internal class IBarcodeCheckInfoAnnotationListenerProxyInvoker : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy {

	/// <summary>
	/// Shared by every instance: binds the Java interface name to this managed type and supplies
	/// the interface class used by java_class_ref and ThresholdType.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener", typeof (IBarcodeCheckInfoAnnotationListenerProxyInvoker));

	/// <summary>
	/// Handle of the interface class, not of any concrete implementation; Validate needs it for its
	/// instance-of check.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Global reference to the wrapped object's concrete class. It is set in the constructor and
	/// deleted in Dispose, and every cached method ID is resolved against it, so it must stay valid
	/// while calls are made.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Returns the shared static member table, so all instances resolve JNI members through the
	/// same interface binding.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "<Pending>")]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	/// <summary>
	/// Points the runtime at the object's concrete class held in class_ref rather than the
	/// interface class; it is IntPtr.Zero once Dispose has run.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "<Pending>")]
	protected override IntPtr ThresholdClass => class_ref;

	/// <summary>
	/// Reports the managed peer type registered with _members, which is this invoker type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "<Pending>")]
	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>Creates a new instance backed by a native peer. Used when the runtime marshals a type from Java to .NET.</summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
	public static new global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		// Turns a raw handle into the proxy interface, either by reusing an existing managed peer
		// or by creating one. The transfer value tells the runtime whether it now owns the handle.
		return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy> (handle, transfer);
	}

	/// <summary>
	/// Runs inside the base constructor call, so a handle of the wrong Java type throws before the
	/// base wrapper is built or class_ref is created.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		// The exception message names the Java class the handle actually belongs to, next to the
		// expected interface name, which shows what was passed.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.check.ui.annotations.info.BarcodeCheckInfoAnnotationListener"));
		return handle;
	}

	/// <summary>
	/// Deletes the global class reference at most once. Because the field is zeroed afterwards, a
	/// second Dispose skips the delete and does not free an already released reference.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		// The base class releases the object handle itself; only the class reference is owned
		// here.
		base.Dispose (disposing);
	}

	/// <summary>
	/// Handle is valid here only because Validate has already passed and the base constructor has
	/// stored the handle.
	/// </summary>
	public IBarcodeCheckInfoAnnotationListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that lives only in the current JNI frame. It is
		// promoted to a global reference so that later calls from other frames or threads can use
		// it. The local reference is then deleted so it does not take up a slot in the local
		// reference table.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Cached delegate for the footer entry point. It starts null and is filled once per type by
	/// the getter below.
	/// </summary>
	static Delegate? cb_onInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate on the first call with JNINativeWrapper.CreateDelegate and returns the
	/// same instance afterwards. The static field keeps the delegate reachable so native code can
	/// keep calling it.
	/// </summary>
	static Delegate GetOnInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Handler ()
	{
		if (cb_onInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ == null)
			cb_onInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_);
		return cb_onInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_;
	}

	/// <summary>
	/// Java-to-managed entry for a footer tap. The delegate shape PPL_V means the JNI environment,
	/// the receiver, one object argument and a void return. The handles belong to the JNI call, so
	/// DoNotTransfer leaves their ownership there.
	/// </summary>
	static void n_OnInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The null-forgiving operator only quiets the compiler; no runtime null check is made
		// before the annotation is forwarded.
		var annotation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
		__this.OnInfoAnnotationFooterTapped (annotation);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID cache for this instance. It is zero until the first footer call and is resolved
	/// lazily against class_ref.
	/// </summary>
	IntPtr id_onInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_;
	/// <summary>
	/// Managed-to-Java direction: calls the wrapped Java listener's footer callback on Handle.
	/// </summary>
	public unsafe void OnInfoAnnotationFooterTapped (global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy? annotation)
	{
		if (id_onInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ == IntPtr.Zero)
			id_onInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ = JNIEnv.GetMethodID (class_ref, "onInfoAnnotationFooterTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;)V");
		// One JValue slot per Java parameter. The stack allocation is released when the method
		// returns, so the call allocates nothing on the heap.
		JValue* __args = stackalloc JValue [1];
		// A null proxy becomes IntPtr.Zero, which Java receives as a null reference. Otherwise the
		// proxy's own handle is passed without creating a new reference.
		__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
		JNIEnv.CallVoidMethod (Handle, id_onInfoAnnotationFooterTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_, __args);
	}

	/// <summary>
	/// Cached delegate for header taps, filled in the same lazy way as the footer one.
	/// </summary>
	static Delegate? cb_onInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_;
#pragma warning disable 0169
	/// <summary>
	/// Same once-per-type lazy creation as the footer getter, wrapping the header entry point.
	/// </summary>
	static Delegate GetOnInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Handler ()
	{
		if (cb_onInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ == null)
			cb_onInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_);
		return cb_onInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_;
	}

	/// <summary>
	/// Entry point for header taps with the same one-object void shape; the handles are borrowed,
	/// not owned.
	/// </summary>
	static void n_OnInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var annotation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to whichever managed implementation owns the Java receiver.
		__this.OnInfoAnnotationHeaderTapped (annotation);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cache for the header method ID.
	/// </summary>
	IntPtr id_onInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_;
	public unsafe void OnInfoAnnotationHeaderTapped (global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy? annotation)
	{
		if (id_onInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ == IntPtr.Zero)
			id_onInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ = JNIEnv.GetMethodID (class_ref, "onInfoAnnotationHeaderTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;)V");
		JValue* __args = stackalloc JValue [1];
		// Same null-to-zero handle mapping as for the footer.
		__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
		JNIEnv.CallVoidMethod (Handle, id_onInfoAnnotationHeaderTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_, __args);
	}

	/// <summary>
	/// Cached delegate for left-icon taps. Its entry point takes two objects and an int, unlike the
	/// header, footer and whole-annotation callbacks.
	/// </summary>
	static Delegate? cb_onInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the PPLLI_V delegate, meaning environment, receiver, two object handles, an
	/// int and a void return.
	/// </summary>
	static Delegate GetOnInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_IHandler ()
	{
		if (cb_onInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I == null)
			cb_onInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I);
		return cb_onInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I;
	}

	/// <summary>
	/// Also receives the index of the body component whose left icon was tapped, passed through as
	/// a plain int.
	/// </summary>
	static void n_OnInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation, IntPtr native_component, int componentIndex)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var annotation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
		// The component handle is turned into its managed proxy in the same way as the annotation,
		// again without taking ownership.
		var component = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationBodyComponentProxy> (native_component, JniHandleOwnership.DoNotTransfer)!;
		// The index goes through unchanged; nothing here checks it against the number of body
		// components.
		__this.OnInfoAnnotationLeftIconTapped (annotation, component, componentIndex);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cache for the left-icon method ID.
	/// </summary>
	IntPtr id_onInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I;
	public unsafe void OnInfoAnnotationLeftIconTapped (global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy? annotation, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationBodyComponentProxy? component, int componentIndex)
	{
		if (id_onInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I == IntPtr.Zero)
			id_onInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I = JNIEnv.GetMethodID (class_ref, "onInfoAnnotationLeftIconTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationBodyComponent;I)V");
		// Three slots, one for each Java parameter.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
		// A null component is sent as a null Java reference, just as a null annotation is.
		__args [1] = new JValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
		// The int is passed by value. For example, annotation A, component C and index 2 give the
		// slots [handle of A, handle of C, 2].
		__args [2] = new JValue (componentIndex);
		JNIEnv.CallVoidMethod (Handle, id_onInfoAnnotationLeftIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I, __args);
	}

	/// <summary>
	/// Cached delegate for right-icon taps, with the same shape as the left-icon one.
	/// </summary>
	static Delegate? cb_onInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I;
#pragma warning disable 0169
	/// <summary>
	/// Lazily wraps the right-icon entry point in a PPLLI_V delegate.
	/// </summary>
	static Delegate GetOnInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_IHandler ()
	{
		if (cb_onInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I == null)
			cb_onInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I);
		return cb_onInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I;
	}

	/// <summary>
	/// Mirrors the left-icon entry point; only the target method differs.
	/// </summary>
	static void n_OnInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation, IntPtr native_component, int componentIndex)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var annotation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
		var component = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationBodyComponentProxy> (native_component, JniHandleOwnership.DoNotTransfer)!;
		// The component index is forwarded unchanged, as in the left-icon path.
		__this.OnInfoAnnotationRightIconTapped (annotation, component, componentIndex);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cache for the right-icon method ID.
	/// </summary>
	IntPtr id_onInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I;
	public unsafe void OnInfoAnnotationRightIconTapped (global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy? annotation, global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationBodyComponentProxy? component, int componentIndex)
	{
		if (id_onInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I == IntPtr.Zero)
			id_onInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I = JNIEnv.GetMethodID (class_ref, "onInfoAnnotationRightIconTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationBodyComponent;I)V");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
		__args [1] = new JValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
		// Index in the third slot, after the two object handles.
		__args [2] = new JValue (componentIndex);
		JNIEnv.CallVoidMethod (Handle, id_onInfoAnnotationRightIconTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Lcom_evsanix_datacapture_barcode_check_ui_annotations_info_BarcodeCheckInfoAnnotationBodyComponent_I, __args);
	}

	/// <summary>
	/// Cached delegate for taps on the annotation as a whole.
	/// </summary>
	static Delegate? cb_onInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_;
#pragma warning disable 0169
	/// <summary>
	/// Lazily wraps the whole-annotation entry point in a one-object void delegate.
	/// </summary>
	static Delegate GetOnInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_Handler ()
	{
		if (cb_onInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ == null)
			cb_onInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_);
		return cb_onInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_;
	}

	/// <summary>
	/// Entry point for a tap on the annotation itself, as opposed to its header, footer or icons.
	/// </summary>
	static void n_OnInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.IBarcodeCheckInfoAnnotationListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var annotation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
		__this.OnInfoAnnotationTapped (annotation);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cache for the whole-annotation method ID.
	/// </summary>
	IntPtr id_onInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_;
	public unsafe void OnInfoAnnotationTapped (global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckInfoAnnotationProxy? annotation)
	{
		if (id_onInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ == IntPtr.Zero)
			id_onInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_ = JNIEnv.GetMethodID (class_ref, "onInfoAnnotationTapped", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
		// The call is synchronous: it returns once the Java listener method has returned.
		JNIEnv.CallVoidMethod (Handle, id_onInfoAnnotationTapped_Lcom_evsanix_datacapture_barcode_check_ui_annotations_BarcodeCheckInfoAnnotation_, __args);
	}

}
