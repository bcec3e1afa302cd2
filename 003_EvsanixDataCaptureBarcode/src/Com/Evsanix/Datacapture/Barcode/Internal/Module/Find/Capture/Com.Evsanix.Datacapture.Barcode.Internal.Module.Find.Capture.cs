/*
 * Lets .NET code on Android work with two Java types from a barcode find capture package, carrying
 * calls both ways over JNI. IBarcodeFindCameraManagerInvoker wraps an existing Java object that
 * implements the BarcodeFindCameraManager interface. Each of its managed methods looks up the Java
 * method by a name-plus-signature string in one shared static peer-members table and calls it.
 * Each static n_* method takes a call coming from Java, finds the managed object behind the Java
 * reference and runs its member; the matching Get*Handler builds that callback delegate on first
 * use. NativeBarcodeFind is abstract, so Java reaches its members only through those n_* callbacks
 * into a managed subclass. References that come in from Java are borrowed, references returned by
 * Java calls are taken over, and results handed back to Java are new local handles.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/interface[@name='BarcodeFindCameraManager']"
	[Register ("com/evsanix/datacapture/barcode/internal/module/find/capture/BarcodeFindCameraManager", DoNotGenerateAcw=true)]
	internal class IBarcodeFindCameraManagerInvoker : global::Java.Lang.Object, global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManager {

		/// <summary>
		/// Returns the JNI handle of the Java interface class, read from the same static
		/// peer-members table that every method lookup in this invoker uses.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_evsanix_datacapture_barcode_internal_module_find_capture_BarcodeFindCameraManager.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives Java.Interop the table for this interface, so each __id string below is resolved
		/// against BarcodeFindCameraManager rather than the wrapped object's concrete Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_internal_module_find_capture_BarcodeFindCameraManager; }
		}

		/// <summary>
		/// The Java class handle that the base Java.Lang.Object uses in its own JNI lookups; it
		/// must match the table above so both resolve against the same interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_internal_module_find_capture_BarcodeFindCameraManager.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the invoker type recorded in the peer-members table as the managed type bound to
		/// this Java type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_internal_module_find_capture_BarcodeFindCameraManager.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base class whether this
		/// wrapper now owns that reference and must release it, or only borrows it.
		/// </summary>
		public IBarcodeFindCameraManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the delegate that the runtime registers as the native body of Java method "a()"
		/// when a managed type implements the interface. It is built once, stored in the static
		/// field below, and reused on later calls.
		/// </summary>
		static Delegate GetAHandler ()
		{
			if (cb_a_A_Lcom_evsanix_datacapture_core_source_Camera_ == null)
				cb_a_A_Lcom_evsanix_datacapture_core_source_Camera_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_A);
			return cb_a_A_Lcom_evsanix_datacapture_core_source_Camera_;
		}

		/// <summary>
		/// Runs when Java calls a() on a managed implementation. The Java this-reference is
		/// borrowed (DoNotTransfer) because it belongs to the caller's JNI frame. The managed
		/// result is then turned into a new local JNI handle, which Java takes as the return value.
		/// </summary>
		static IntPtr n_A (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.A ());
		}

#pragma warning disable 0169
		/// <summary>
		/// Cache for the a() callback delegate; it stays null until GetAHandler first runs.
		/// </summary>
		static Delegate cb_a_A_Lcom_evsanix_datacapture_core_source_Camera_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/interface[@name='BarcodeFindCameraManager']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Lcom/evsanix/datacapture/core/source/Camera;", "GetAHandler")]
		public unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraProxy? A ()
		{
			// The method name plus its JNI signature. The lookup is keyed by this exact string, so
			// it must match the Java declaration, return type included, or the method cannot be
			// found when it is called.
			const string __id = "a.()Lcom/evsanix/datacapture/core/source/Camera;";
			// Calls the Java method through virtual dispatch on the wrapped object with no
			// arguments (null argument pointer), and gets back a raw JNI reference.
			var __rm = _members_com_evsanix_datacapture_barcode_internal_module_find_capture_BarcodeFindCameraManager.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which then
			// releases it. The reference is typed as CameraProxy on the managed side.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetA_FHandler ()
		{
			if (cb_a_A_F_V == null)
				cb_a_A_F_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_A_F);
			return cb_a_A_F_V;
		}

		/// <summary>
		/// Takes the one-float overload of a() from Java. The float arrives as a plain value and
		/// needs no conversion before it goes to the managed A(float).
		/// </summary>
		static void n_A_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.A (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cache for the a(float) callback delegate, filled on first request.
		/// </summary>
		static Delegate cb_a_A_F_V;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/interface[@name='BarcodeFindCameraManager']/method[@name='a' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("a", "(F)V", "GetA_FHandler")]
		public unsafe void A (float p0)
		{
			// The overload is told apart from a() only by its signature "(F)V", so both methods
			// share the name "a" but have separate ids.
			const string __id = "a.(F)V";
			// Builds a one-slot argument array on the stack, which is why the method is unsafe;
			// for A(1.5f), slot 0 holds the single float 1.5 that Java receives.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Runs the void Java method with that array; the array only has to live for the length
			// of this call, which is what stack allocation gives.
			_members_com_evsanix_datacapture_barcode_internal_module_find_capture_BarcodeFindCameraManager.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static Delegate GetBHandler ()
		{
			if (cb_b_B_V == null)
				cb_b_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_B);
			return cb_b_B_V;
		}

		/// <summary>
		/// Forwards a Java call to b() into the managed B(); no arguments and no return value cross
		/// the boundary.
		/// </summary>
		static void n_B (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.B ();
		}

#pragma warning disable 0169
		static Delegate cb_b_B_V;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/interface[@name='BarcodeFindCameraManager']/method[@name='b' and count(parameter)=0]"
		[Register ("b", "()V", "GetBHandler")]
		public unsafe void B ()
		{
			// Has no arguments, so the invocation below passes null instead of an argument array.
			const string __id = "b.()V";
			_members_com_evsanix_datacapture_barcode_internal_module_find_capture_BarcodeFindCameraManager.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate GetCHandler ()
		{
			if (cb_c_C_Ljava_lang_Float_ == null)
				cb_c_C_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_C);
			return cb_c_C_Ljava_lang_Float_;
		}

		/// <summary>
		/// Forwards Java's c() to the managed C() and returns its boxed Float to Java as a new
		/// local handle.
		/// </summary>
		static IntPtr n_C (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.C ());
		}

#pragma warning disable 0169
		static Delegate cb_c_C_Ljava_lang_Float_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/interface[@name='BarcodeFindCameraManager']/method[@name='c' and count(parameter)=0]"
		[Register ("c", "()Ljava/lang/Float;", "GetCHandler")]
		public unsafe global::Java.Lang.Float? C ()
		{
			// Returns an object (java.lang.Float), not the primitive float that d() returns, so
			// the result can be null while D() always yields a number.
			const string __id = "c.()Ljava/lang/Float;";
			var __rm = _members_com_evsanix_datacapture_barcode_internal_module_find_capture_BarcodeFindCameraManager.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Takes over the returned local reference and wraps it as Java.Lang.Float; a caller
			// must unbox it and check for null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetDHandler ()
		{
			if (cb_d_D_F == null)
				cb_d_D_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_D);
			return cb_d_D_F;
		}

		/// <summary>
		/// Forwards Java's d() and hands back the primitive float directly, with no handle
		/// conversion, unlike n_C.
		/// </summary>
		static float n_D (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.D ();
		}

#pragma warning disable 0169
		static Delegate cb_d_D_F;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/interface[@name='BarcodeFindCameraManager']/method[@name='d' and count(parameter)=0]"
		[Register ("d", "()F", "GetDHandler")]
		public unsafe float D ()
		{
			const string __id = "d.()F";
			// The primitive-float call returns a System.Single straight from JNI, so there is no
			// reference to wrap or release.
			float __rm = _members_com_evsanix_datacapture_barcode_internal_module_find_capture_BarcodeFindCameraManager.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			return __rm;
		}

		static Delegate GetEHandler ()
		{
			if (cb_e_E_V == null)
				cb_e_E_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_E);
			return cb_e_E_V;
		}

		/// <summary>
		/// Forwards a Java call to e() into the managed E().
		/// </summary>
		static void n_E (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.E ();
		}

#pragma warning disable 0169
		static Delegate cb_e_E_V;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/interface[@name='BarcodeFindCameraManager']/method[@name='e' and count(parameter)=0]"
		[Register ("e", "()V", "GetEHandler")]
		public unsafe void E ()
		{
			// Parameterless void call, looked up by the same id scheme as b().
			const string __id = "e.()V";
			_members_com_evsanix_datacapture_barcode_internal_module_find_capture_BarcodeFindCameraManager.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate GetFHandler ()
		{
			if (cb_f_F_V == null)
				cb_f_F_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_F);
			return cb_f_F_V;
		}

		/// <summary>
		/// Forwards a Java call to f() into the managed F().
		/// </summary>
		static void n_F (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.F ();
		}

#pragma warning disable 0169
		static Delegate cb_f_F_V;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/interface[@name='BarcodeFindCameraManager']/method[@name='f' and count(parameter)=0]"
		[Register ("f", "()V", "GetFHandler")]
		public unsafe void F ()
		{
			// Parameterless void call; like b() and e() it differs from them only by name in its
			// id.
			const string __id = "f.()V";
			_members_com_evsanix_datacapture_barcode_internal_module_find_capture_BarcodeFindCameraManager.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// One shared table per type that binds the JNI class name to the invoker type; every __id
		/// lookup in this class goes through it and resolves against this Java class name.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_internal_module_find_capture_BarcodeFindCameraManager =
			new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/find/capture/BarcodeFindCameraManager", typeof (IBarcodeFindCameraManagerInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']"
	[Register ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFind", DoNotGenerateAcw=true)]
	internal abstract class NativeBarcodeFind : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class_ref so that code in this assembly gets the NativeBarcodeFind Java
		/// class handle from this type's own table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points Java.Interop at this type's table, so member lookups resolve against
		/// NativeBarcodeFind for every managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; no new Java
		/// object is created.
		/// </summary>
		protected NativeBarcodeFind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/constructor[@name='NativeBarcodeFind' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeFind () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the managed object is being built for a Java object that
			// already exists. Creating a second Java instance here would leave two Java objects
			// behind one managed wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type, not NativeBarcodeFind, because the class is abstract. The
				// Java object created is the one registered for the concrete managed subclass, so
				// that its overridden members can be called back from Java.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binds the new Java reference to this wrapper and takes over the local reference.
				// This happens before the Java constructor runs, so callbacks made during
				// construction can already find the managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java parameterless constructor "()V" on the instance that was just
				// created.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled_IsEnabled_Z == null)
				cb_isEnabled_IsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled_IsEnabled_Z;
		}

		/// <summary>
		/// Takes Java's isEnabled() into the Enabled getter of the managed subclass and returns the
		/// bool as the JNI boolean.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Enabled;
		}

#pragma warning disable 0169
		static Delegate cb_isEnabled_IsEnabled_Z;
#pragma warning restore 0169

		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_SetEnabled_Z_V == null)
				cb_setEnabled_SetEnabled_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
			return cb_setEnabled_SetEnabled_Z_V;
		}

		/// <summary>
		/// Takes Java's setEnabled(boolean) into the Enabled setter; the flag arrives as a plain
		/// bool.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enabled = p0;
		}

#pragma warning disable 0169
		static Delegate cb_setEnabled_SetEnabled_Z_V;
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are registered as two separate Java methods, isEnabled and
		/// setEnabled, each with its own handler and its own cached delegate.
		/// </summary>
		public abstract bool Enabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get;
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set;
		}

		static Delegate GetIsAttachedToContextHandler ()
		{
			if (cb_isAttachedToContext_IsAttachedToContext_Z == null)
				cb_isAttachedToContext_IsAttachedToContext_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAttachedToContext);
			return cb_isAttachedToContext_IsAttachedToContext_Z;
		}

		/// <summary>
		/// Reads the managed IsAttachedToContext for a Java caller.
		/// </summary>
		static bool n_IsAttachedToContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAttachedToContext;
		}

#pragma warning disable 0169
		static Delegate cb_isAttachedToContext_IsAttachedToContext_Z;
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is registered, so Java has no setter method to call through this binding.
		/// </summary>
		public abstract bool IsAttachedToContext {
			[Register ("isAttachedToContext", "()Z", "GetIsAttachedToContextHandler")]
			get;
		}

		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession_GetSession_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindSession_ == null)
				cb_getSession_GetSession_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession_GetSession_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindSession_;
		}

		/// <summary>
		/// Returns the managed Session to Java as a new local handle that Java then owns.
		/// </summary>
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}

#pragma warning disable 0169
		static Delegate cb_getSession_GetSession_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindSession_;
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is registered; Java receives the session object as a reference, not a
		/// copy.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession Session {
			[Register ("getSession", "()Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSession;", "GetGetSessionHandler")]
			get;
		}

		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_IHandler ()
		{
			if (cb_addListenerAsync_AddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_I_V == null)
				cb_addListenerAsync_AddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_I);
			return cb_addListenerAsync_AddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_I_V;
		}

		/// <summary>
		/// Both the this-reference and the listener reference are borrowed from the Java frame
		/// (DoNotTransfer); the int second argument is passed on unchanged.
		/// </summary>
		static void n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddListenerAsync (p0, p1);
		}

#pragma warning disable 0169
		static Delegate cb_addListenerAsync_AddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_I_V;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='addListenerAsync' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.find.capture.NativeBarcodeFindListener'] and parameter[2][@type='int']]"
		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindListener;I)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_IHandler")]
		public abstract void AddListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener? p0, int p1);

		/// <summary>
		/// Builds and caches the delegate that takes Java's pauseAsync() into the managed override.
		/// </summary>
		static Delegate GetPauseAsyncHandler ()
		{
			if (cb_pauseAsync_PauseAsync_V == null)
				cb_pauseAsync_PauseAsync_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PauseAsync);
			return cb_pauseAsync_PauseAsync_V;
		}

		/// <summary>
		/// Forwards a Java call to pauseAsync(), with no arguments, into the managed PauseAsync.
		/// </summary>
		static void n_PauseAsync (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PauseAsync ();
		}

#pragma warning disable 0169
		static Delegate cb_pauseAsync_PauseAsync_V;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='pauseAsync' and count(parameter)=0]"
		[Register ("pauseAsync", "()V", "GetPauseAsyncHandler")]
		public abstract void PauseAsync ();

		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_Handler ()
		{
			if (cb_removeListenerAsync_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener__V == null)
				cb_removeListenerAsync_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_);
			return cb_removeListenerAsync_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener__V;
		}

		/// <summary>
		/// Wraps the listener reference without taking ownership and forwards it to the managed
		/// RemoveListenerAsync.
		/// </summary>
		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveListenerAsync (p0);
		}

#pragma warning disable 0169
		static Delegate cb_removeListenerAsync_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener__V;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.find.capture.NativeBarcodeFindListener']]"
		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindListener_Handler")]
		public abstract void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindListener? p0);

		static Delegate GetSetBarcodeFindTransformerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindTransformer_Handler ()
		{
			if (cb_setBarcodeFindTransformerAsync_SetBarcodeFindTransformerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindTransformer__V == null)
				cb_setBarcodeFindTransformerAsync_SetBarcodeFindTransformerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindTransformer__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBarcodeFindTransformerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindTransformer_);
			return cb_setBarcodeFindTransformerAsync_SetBarcodeFindTransformerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindTransformer__V;
		}

		/// <summary>
		/// Wraps the transformer reference without taking ownership and passes it to the managed
		/// SetBarcodeFindTransformerAsync.
		/// </summary>
		static void n_SetBarcodeFindTransformerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindTransformer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindTransformer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBarcodeFindTransformerAsync (p0);
		}

#pragma warning disable 0169
		static Delegate cb_setBarcodeFindTransformerAsync_SetBarcodeFindTransformerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindTransformer__V;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='setBarcodeFindTransformerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.find.capture.NativeBarcodeFindTransformer']]"
		[Register ("setBarcodeFindTransformerAsync", "(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindTransformer;)V", "GetSetBarcodeFindTransformerAsync_Lcom_evsanix_datacapture_barcode_internal_module_find_capture_NativeBarcodeFindTransformer_Handler")]
		public abstract void SetBarcodeFindTransformerAsync (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindTransformer? p0);

		static Delegate GetSetItemListAsync_Ljava_util_HashSet_Handler ()
		{
			if (cb_setItemListAsync_SetItemListAsync_Ljava_util_HashSet__V == null)
				cb_setItemListAsync_SetItemListAsync_Ljava_util_HashSet__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetItemListAsync_Ljava_util_HashSet_);
			return cb_setItemListAsync_SetItemListAsync_Ljava_util_HashSet__V;
		}

		/// <summary>
		/// Wraps the incoming java.util.HashSet as a Java-backed Java.Util.HashSet. It is not
		/// copied into a .NET collection, so its elements stay Java objects.
		/// </summary>
		static void n_SetItemListAsync_Ljava_util_HashSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Java.Util.HashSet> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetItemListAsync (p0);
		}

#pragma warning disable 0169
		static Delegate cb_setItemListAsync_SetItemListAsync_Ljava_util_HashSet__V;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='setItemListAsync' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
		[Register ("setItemListAsync", "(Ljava/util/HashSet;)V", "GetSetItemListAsync_Ljava_util_HashSet_Handler")]
		public abstract void SetItemListAsync (global::Java.Util.HashSet? p0);

		/// <summary>
		/// Builds and caches the delegate that takes Java's startAsync() into the managed override.
		/// </summary>
		static Delegate GetStartAsyncHandler ()
		{
			if (cb_startAsync_StartAsync_V == null)
				cb_startAsync_StartAsync_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartAsync);
			return cb_startAsync_StartAsync_V;
		}

		/// <summary>
		/// Forwards a Java call to startAsync(), with no arguments, into the managed StartAsync.
		/// </summary>
		static void n_StartAsync (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartAsync ();
		}

#pragma warning disable 0169
		static Delegate cb_startAsync_StartAsync_V;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='startAsync' and count(parameter)=0]"
		[Register ("startAsync", "()V", "GetStartAsyncHandler")]
		public abstract void StartAsync ();

		/// <summary>
		/// Builds and caches the delegate that takes Java's stopAsync() into the managed override.
		/// </summary>
		static Delegate GetStopAsyncHandler ()
		{
			if (cb_stopAsync_StopAsync_V == null)
				cb_stopAsync_StopAsync_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopAsync);
			return cb_stopAsync_StopAsync_V;
		}

		/// <summary>
		/// Forwards a Java call to stopAsync(), with no arguments, into the managed StopAsync.
		/// </summary>
		static void n_StopAsync (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFind> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopAsync ();
		}

#pragma warning disable 0169
		static Delegate cb_stopAsync_StopAsync_V;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFind']/method[@name='stopAsync' and count(parameter)=0]"
		[Register ("stopAsync", "()V", "GetStopAsyncHandler")]
		public abstract void StopAsync ();

		/// <summary>
		/// The shared table for NativeBarcodeFind; the constructor and the Threshold properties
		/// resolve through it against this Java class name.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFind", typeof (NativeBarcodeFind));
	}
}
