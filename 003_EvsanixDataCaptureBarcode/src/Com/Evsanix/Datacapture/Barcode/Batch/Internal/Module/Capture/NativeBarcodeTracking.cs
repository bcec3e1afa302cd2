/*
 * Bridges a Java barcode-tracking object and managed code in both directions. When Java calls one
 * of its methods on an object implemented in C#, the runtime asks the matching Get…Handler for a
 * cached delegate, and the n_ callback finds the managed peer from the JNI handle, converts the
 * arguments and calls the abstract member. When C# calls a member on an object that lives in Java,
 * NativeBarcodeTrackingInvoker packs the arguments into JniArgumentValue slots and invokes the
 * Java method by name and signature, wrapping any reference it gets back. Both classes describe
 * the same Java type, each through its own static JniPeerMembers table.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTracking']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking", DoNotGenerateAcw=true)]
	internal abstract class NativeBarcodeTracking : global::Java.Lang.Object {
		/// <summary>
		/// One cached callback delegate per Java method. Each field starts as null and is filled
		/// the first time its Get…Handler runs, so every later registration of that Java method
		/// reuses the same delegate object.
		/// </summary>
		static Delegate? cb_getBarcodeTrackingLicenseInfo_GetBarcodeTrackingLicenseInfo_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingLicenseInfo_;
		static Delegate? cb_isEnabled_IsEnabled_Z;
		static Delegate? cb_setEnabled_SetEnabled_Z_V;
		static Delegate? cb_isAttachedToContext_IsAttachedToContext_Z;
		static Delegate? cb_getSession_GetSession_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingSession_;
		static Delegate? cb_activateState_ActivateState_Ljava_lang_String__V;
		static Delegate? cb_addListenerAsync_AddListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_I_V;
		static Delegate? cb_clear_Clear_V;
		static Delegate? cb_removeListenerAsync_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener__V;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTracking']/method[@name='getBarcodeTrackingLicenseInfo' and count(parameter)=0]"
		[Register ("getBarcodeTrackingLicenseInfo", "()Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingLicenseInfo;", "GetGetBarcodeTrackingLicenseInfoHandler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingLicenseInfo? BarcodeTrackingLicenseInfo {
			get;
		}

		/// <summary>
		/// The getter and setter map to two separate Java methods, isEnabled and setEnabled. Each
		/// has its own Register attribute and its own handler, so Java can override or call either
		/// one independently.
		/// </summary>
		public abstract bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTracking']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTracking']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTracking']/method[@name='isAttachedToContext' and count(parameter)=0]"
		[Register ("isAttachedToContext", "()Z", "GetIsAttachedToContextHandler")]
		public abstract bool IsAttachedToContext {
			// Read-only on the Java side: only an isAttachedToContext getter is registered, with
			// no setter to pair with it.
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTracking']/method[@name='getSession' and count(parameter)=0]"
		[Register ("getSession", "()Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSession;", "GetGetSessionHandler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession? Session {
			// May be null, because the Java getSession result is wrapped as is and a null
			// reference becomes a null session.
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTracking']/method[@name='activateState' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("activateState", "(Ljava/lang/String;)V", "GetActivateState_Ljava_lang_String_Handler")]
		public abstract void ActivateState (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTracking']/method[@name='addListenerAsync' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.internal.module.capture.NativeBarcodeTrackingListener'] and parameter[2][@type='int']]"
		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingListener;I)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_IHandler")]
		public abstract void AddListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingListener? p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTracking']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public abstract void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTracking']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.internal.module.capture.NativeBarcodeTrackingListener']]"
		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_Handler")]
		public abstract void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingListener? p0);

		/// <summary>
		/// Raw handle of the Java class reference held by _members, for code that needs the jclass
		/// itself rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this class's own member table, so instance calls resolve
		/// against the NativeBarcodeTracking Java type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="https://github.com/xamarin/xamarin-android/issues/9230")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and the managed type reported by these two properties both come from
		/// _members, so they always describe the same pairing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification="https://github.com/xamarin/xamarin-android/issues/9230")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is NativeBarcodeTracking itself rather than
		/// whatever subclass is running.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification="https://github.com/xamarin/xamarin-android/issues/9230")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// the handle or only borrows it.
		/// </summary>
		protected NativeBarcodeTracking (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static member table keyed by the Java class name. It caches the class and method lookups
		/// used by class_ref, the threshold properties and the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking", typeof (NativeBarcodeTracking));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTracking']/constructor[@name='NativeBarcodeTracking' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTracking () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a non-zero handle here means a Java instance is
			// already bound to this peer. Carrying on would create a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type returned by GetType(), not for
			// NativeBarcodeTracking, so a managed subclass gets its own matching Java class.
			global::Java.Interop.JniObjectReference handle = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new reference to this peer before the Java constructor runs.
			// TransferLocalRef lets the peer take over the local reference that
			// StartCreateInstance returned.
			SetHandle (handle.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor ("()V") on the object that is now bound to
			// this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named by the third argument of the getBarcodeTrackingLicenseInfo Register attribute. It
		/// returns the delegate that Java's call is routed to, built around
		/// n_GetBarcodeTrackingLicenseInfo with the PP_L marshal shape: environment and this
		/// pointer in, object reference out.
		/// </summary>
		static Delegate GetGetBarcodeTrackingLicenseInfoHandler ()
		{
			// Lazy creation. Only the first request builds the delegate, and later requests return
			// the stored one.
			if (cb_getBarcodeTrackingLicenseInfo_GetBarcodeTrackingLicenseInfo_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingLicenseInfo_ == null)
				cb_getBarcodeTrackingLicenseInfo_GetBarcodeTrackingLicenseInfo_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingLicenseInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBarcodeTrackingLicenseInfo);
			return cb_getBarcodeTrackingLicenseInfo_GetBarcodeTrackingLicenseInfo_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingLicenseInfo_;
		}

		/// <summary>
		/// Called from Java with a JNI environment and the calling object's handle, and returns a
		/// JNI object handle to Java.
		/// </summary>
		static IntPtr n_GetBarcodeTrackingLicenseInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the Java caller for the length of the
			// call. The null-forgiving operator assumes a managed peer exists for it.
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java cannot take a managed object, so the result is handed back as a new local JNI
			// reference to its Java instance.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BarcodeTrackingLicenseInfo);
		}

		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled_IsEnabled_Z == null)
				cb_isEnabled_IsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled_IsEnabled_Z;
		}

		/// <summary>
		/// The boolean result of Enabled goes straight back to Java as the JNI boolean return
		/// value.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Enabled;
		}

		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_SetEnabled_Z_V == null)
				cb_setEnabled_SetEnabled_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
			return cb_setEnabled_SetEnabled_Z_V;
		}

		/// <summary>
		/// p0 arrives as a JNI boolean and is assigned straight to the managed Enabled setter.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enabled = p0;
		}

		static Delegate GetIsAttachedToContextHandler ()
		{
			if (cb_isAttachedToContext_IsAttachedToContext_Z == null)
				cb_isAttachedToContext_IsAttachedToContext_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAttachedToContext);
			return cb_isAttachedToContext_IsAttachedToContext_Z;
		}

		/// <summary>
		/// Same borrow-and-forward pattern as n_IsEnabled, reading IsAttachedToContext instead.
		/// </summary>
		static bool n_IsAttachedToContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAttachedToContext;
		}

		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession_GetSession_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingSession_ == null)
				cb_getSession_GetSession_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession_GetSession_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingSession_;
		}

		/// <summary>
		/// Returns the managed Session as a new local JNI reference, the same way license info is
		/// returned.
		/// </summary>
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Session);
		}

		static Delegate GetActivateState_Ljava_lang_String_Handler ()
		{
			if (cb_activateState_ActivateState_Ljava_lang_String__V == null)
				cb_activateState_ActivateState_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ActivateState_Ljava_lang_String_);
			return cb_activateState_ActivateState_Ljava_lang_String__V;
		}

		/// <summary>
		/// native_p0 is a Java string handle owned by the caller.
		/// </summary>
		static void n_ActivateState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference untouched.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ActivateState (p0);
		}

		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_IHandler ()
		{
			if (cb_addListenerAsync_AddListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_I_V == null)
				cb_addListenerAsync_AddListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_I);
			return cb_addListenerAsync_AddListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_I_V;
		}

		/// <summary>
		/// Two arguments arrive: a listener reference and a plain int, which needs no conversion.
		/// </summary>
		static void n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the listener handle without taking ownership. Unlike the peer lookup there is
			// no null-forgiving operator, so a null listener is passed on as null.
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListenerAsync (p0, p1);
		}

		static Delegate GetClearHandler ()
		{
			if (cb_clear_Clear_V == null)
				cb_clear_Clear_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear_Clear_V;
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so only the peer lookup comes before the call.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}

		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_Handler ()
		{
			if (cb_removeListenerAsync_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener__V == null)
				cb_removeListenerAsync_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_);
			return cb_removeListenerAsync_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener__V;
		}

		/// <summary>
		/// Mirrors n_AddListenerAsync without the int argument.
		/// </summary>
		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in the add path, the listener is borrowed and may be null.
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListenerAsync (p0);
		}

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingInvoker : NativeBarcodeTracking {
		public NativeBarcodeTrackingInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate member table keyed to the invoker type. Calls made through it go to the Java
		/// object's own implementation of each method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTracking", typeof (NativeBarcodeTrackingInvoker));

		/// <summary>
		/// Reports NativeBarcodeTrackingInvoker as the managed type. ThresholdClass is inherited,
		/// so the Java class stays the same as the base's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification="https://github.com/xamarin/xamarin-android/issues/9230")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Makes every Invoke call in this class use the invoker's table instead of the base class
		/// table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="https://github.com/xamarin/xamarin-android/issues/9230")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java-to-managed direction: asks the wrapped Java object for its license info.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingLicenseInfo? BarcodeTrackingLicenseInfo {
			[Register ("getBarcodeTrackingLicenseInfo", "()Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingLicenseInfo;", "GetGetBarcodeTrackingLicenseInfoHandler")]
			get {
				// The key is the method name and JNI signature joined by a dot, and it is used to
				// find the Java method.
				const string __id = "getBarcodeTrackingLicenseInfo.()Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingLicenseInfo;";
		
			// InvokeAbstractObjectMethod calls through the Java object's own class, so whatever
			// implementation it carries is the one that runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the local reference from the call to the wrapper. A null
			// reference from Java gives a null result.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingLicenseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Both accessors call Java directly, so the managed object keeps no copy of the enabled
		/// state and every read reflects the Java side.
		/// </summary>
		public override unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
		
			// The JNI boolean result is returned directly, with no wrapping.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
			}

			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				const string __id = "setEnabled.(Z)V";
		
			// A one-slot argument array on the stack. It lives only for this call and needs no
			// freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Packs the C# bool as the single JNI boolean argument that setEnabled(Z) expects.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only; only the Java isAttachedToContext method is called, and nothing is cached
		/// between reads.
		/// </summary>
		public override unsafe bool IsAttachedToContext {
			[Register ("isAttachedToContext", "()Z", "GetIsAttachedToContextHandler")]
			get {
				const string __id = "isAttachedToContext.()Z";
		
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
			}
		}

		/// <summary>
		/// Fetches the session from Java on each read, so two reads can return different wrapper
		/// objects.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession? Session {
			[Register ("getSession", "()Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSession;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSession;";
		
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Ownership of the returned local reference passes to the wrapper, as with license
			// info.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("activateState", "(Ljava/lang/String;)V", "GetActivateState_Ljava_lang_String_Handler")]
		public override unsafe void ActivateState (string? p0)
		{
			// Key for activateState, which takes one java.lang.String argument.
			const string __id = "activateState.(Ljava/lang/String;)V";
		
			// Creates a Java string from p0 as a local reference that this method owns.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// The try ensures the string reference is released even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the local string reference made above. Without this, each call would leave
				// a local reference alive until control returns to Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingListener;I)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_IHandler")]
		public override unsafe void AddListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingListener? p0, int p1)
		{
			// Key for addListenerAsync, which takes a listener and an int.
			const string __id = "addListenerAsync.(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingListener;I)V";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null listener is sent as IntPtr.Zero, which Java receives as null; otherwise
				// the listener's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int goes across unchanged as the second JNI argument.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call returns, so its handle
				// cannot be released by collection while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("clear", "()V", "GetClearHandler")]
		public override unsafe void Clear ()
		{
			const string __id = "clear.()V";
		
			// No arguments, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_batch_internal_module_capture_NativeBarcodeTrackingListener_Handler")]
		public override unsafe void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingListener? p0)
		{
			// Key for removeListenerAsync, whose only argument is a listener.
			const string __id = "removeListenerAsync.(Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingListener;)V";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero, the same as in AddListenerAsync.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive for the whole Java call, for the same reason as in
				// AddListenerAsync.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
