/*
 * Connects a Java settings class and C# in both directions. Java code can call into a managed
 * subclass, and managed code can call a Java implementation. For each Java method, the abstract
 * class keeps a cached delegate and a static n_ entry point. That entry point finds the managed
 * instance behind the incoming handle, converts the arguments, runs the abstract member and turns
 * the result back into a JNI local handle. The invoker subclass goes the other way: each override
 * calls the Java method on the wrapped object by its name-and-signature string. Settings are read
 * and written as boolean and integer values under string keys, alongside a set of enabled
 * symbologies, and Create and Clone obtain instances from static Java methods.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSettings", DoNotGenerateAcw=true)]
	internal abstract partial class NativeBarcodeFindSettings : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the bound Java class, taken from the shared _members table,
		/// for code that needs the class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime resolves method and field IDs through this table, so returning _members ties
		/// every call made on this instance to the Java class named in the Register attribute.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime this binding's own Java class, which it uses as the reference point
		/// when deciding how to dispatch calls for instances of managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; the runtime compares an instance's actual
		/// type against it, so it must stay this binding's own peer type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference or leaves it with the caller, and the runtime uses this constructor when
		/// it builds a peer for a handle it received.
		/// </summary>
		protected NativeBarcodeFindSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for the getAllProperties callback; it stays null until the handler is
		/// first requested and is then reused for every later request.
		/// </summary>
		static Delegate? cb_getAllProperties_GetAllProperties_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AllProperties; the runtime calls it when binding the
		/// Java method to managed code, and the null check means the wrapper delegate is built once
		/// and then returned from the cache.
		/// </summary>
		static Delegate GetGetAllPropertiesHandler ()
		{
			if (cb_getAllProperties_GetAllProperties_Ljava_util_HashMap_ == null)
				cb_getAllProperties_GetAllProperties_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllProperties);
			return cb_getAllProperties_GetAllProperties_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Entry point Java calls when getAllProperties runs on an object backed by a managed
		/// subclass; DoNotTransfer looks up the peer without taking over Java's reference to this.
		/// </summary>
		static IntPtr n_GetAllProperties (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary of key to NativeProperty list into a Java-side map
			// and returns it as a new local reference, which the JVM receives as the HashMap
			// result.
			IntPtr __ret = JavaDictionary<string, global::System.Collections.Generic.IList<Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativeProperty>>.ToLocalJniHandle (__this.AllProperties);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getEnabledSymbologies callback, built lazily by the handler
		/// below in the same way as the properties one.
		/// </summary>
		static Delegate? cb_getEnabledSymbologies_GetEnabledSymbologies_Ljava_util_HashSet_;
#pragma warning disable 0169
		static Delegate GetGetEnabledSymbologiesHandler ()
		{
			if (cb_getEnabledSymbologies_GetEnabledSymbologies_Ljava_util_HashSet_ == null)
				cb_getEnabledSymbologies_GetEnabledSymbologies_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledSymbologies);
			return cb_getEnabledSymbologies_GetEnabledSymbologies_Ljava_util_HashSet_;
		}

		/// <summary>
		/// Returns the managed override's HashSet as a local reference; a null set becomes a zero
		/// handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetEnabledSymbologies (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EnabledSymbologies);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Peer table keyed by the Java class name; class_ref, the threshold properties, the
		/// constructor and the static Create and Clone calls all go through it, so this string must
		/// match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSettings", typeof (NativeBarcodeFindSettings));

		/// <summary>
		/// Map from a string key to a list of NativeProperty values. Java's getAllProperties is
		/// routed here through GetGetAllPropertiesHandler when a managed subclass implements it,
		/// and through the invoker when the object lives in Java.
		/// </summary>
		public abstract global::System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativeProperty>> AllProperties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='getAllProperties' and count(parameter)=0]"
			[Register ("getAllProperties", "()Ljava/util/HashMap;", "GetGetAllPropertiesHandler")] get;
		}

		/// <summary>
		/// The set of symbologies currently enabled; may be null. Java's getEnabledSymbologies is
		/// routed to it through GetGetEnabledSymbologiesHandler.
		/// </summary>
		public abstract Java.Util.HashSet? EnabledSymbologies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
			[Register ("getEnabledSymbologies", "()Ljava/util/HashSet;", "GetGetEnabledSymbologiesHandler")] get;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/constructor[@name='NativeBarcodeFindSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeFindSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle was already assigned while this object was being set up, a Java object
			// already exists for it, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the actual runtime type, which may be a managed
				// subclass, through the no-argument constructor. SetHandle takes over the local
				// reference before FinishCreateInstance, so the new Java object is bound to this
				// managed instance by the time construction completes.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.find.capture.NativeBarcodeFindSettings']]"
		[Register ("clone", "(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSettings;)Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSettings;", "")]
		public static unsafe Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings? Clone (Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings? p0)
		{
			// Passes the source object's handle to the static Java clone; a null argument is sent
			// as a zero handle, and a null result from Java comes back as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("clone.(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSettings;)Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSettings;", __args);
				// TransferLocalRef hands the returned local reference to the runtime, which either
				// wraps it in a new peer or returns the existing one, so the caller never deletes
				// it.
				return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle cannot be
				// released by collection while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSettings;", "")]
		public static unsafe Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings? Create ()
		{
			// Calls the static Java factory with no arguments and wraps the returned object the
			// same way Clone does; because this class is abstract, the wrapper built for a plain
			// Java instance is the invoker type.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.()Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSettings;", null);
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the enableSymbologies callback; it is created on the first handler
		/// request and reused after that.
		/// </summary>
		static Delegate? cb_enableSymbologies_EnableSymbologies_Ljava_util_HashSet__V;
#pragma warning disable 0169
		static Delegate GetEnableSymbologies_Ljava_util_HashSet_Handler ()
		{
			if (cb_enableSymbologies_EnableSymbologies_Ljava_util_HashSet__V == null)
				cb_enableSymbologies_EnableSymbologies_Ljava_util_HashSet__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EnableSymbologies_Ljava_util_HashSet_);
			return cb_enableSymbologies_EnableSymbologies_Ljava_util_HashSet__V;
		}

		/// <summary>
		/// Java-to-managed path for enableSymbologies: both handles are looked up with
		/// DoNotTransfer because they are borrowed from the caller, and a zero argument handle
		/// reaches the override as null.
		/// </summary>
		static void n_EnableSymbologies_Ljava_util_HashSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Java.Util.HashSet> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnableSymbologies (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
		[Register ("enableSymbologies", "(Ljava/util/HashSet;)V", "GetEnableSymbologies_Ljava_util_HashSet_Handler")]
		public abstract void EnableSymbologies (Java.Util.HashSet? p0);

		/// <summary>
		/// Cached delegate for the getBoolProperty callback.
		/// </summary>
		static Delegate? cb_getBoolProperty_GetBoolProperty_Ljava_lang_String__Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetGetBoolProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getBoolProperty_GetBoolProperty_Ljava_lang_String__Ljava_lang_Boolean_ == null)
				cb_getBoolProperty_GetBoolProperty_Ljava_lang_String__Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBoolProperty_Ljava_lang_String_);
			return cb_getBoolProperty_GetBoolProperty_Ljava_lang_String__Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Converts the Java key string to a managed string without taking over its reference, asks
		/// the override for the value, and returns the boxed Boolean as a new local reference; a
		/// null result becomes a zero handle.
		/// </summary>
		static IntPtr n_GetBoolProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBoolProperty (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='getBoolProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBoolProperty", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetGetBoolProperty_Ljava_lang_String_Handler")]
		public abstract Java.Lang.Boolean? GetBoolProperty (string? p0);

		/// <summary>
		/// Cached delegate for the getIntProperty callback.
		/// </summary>
		static Delegate? cb_getIntProperty_GetIntProperty_Ljava_lang_String__Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetIntProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getIntProperty_GetIntProperty_Ljava_lang_String__Ljava_lang_Integer_ == null)
				cb_getIntProperty_GetIntProperty_Ljava_lang_String__Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetIntProperty_Ljava_lang_String_);
			return cb_getIntProperty_GetIntProperty_Ljava_lang_String__Ljava_lang_Integer_;
		}

		/// <summary>
		/// Same shape as the boolean getter, except that the result is a boxed Integer returned as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetIntProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetIntProperty (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='getIntProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getIntProperty", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetIntProperty_Ljava_lang_String_Handler")]
		public abstract Java.Lang.Integer? GetIntProperty (string? p0);

		/// <summary>
		/// Cached delegate for the setBoolProperty callback, whose marshal shape takes an object
		/// and a boolean and returns nothing.
		/// </summary>
		static Delegate? cb_setBoolProperty_SetBoolProperty_Ljava_lang_String_Z_V;
#pragma warning disable 0169
		static Delegate GetSetBoolProperty_Ljava_lang_String_ZHandler ()
		{
			if (cb_setBoolProperty_SetBoolProperty_Ljava_lang_String_Z_V == null)
				cb_setBoolProperty_SetBoolProperty_Ljava_lang_String_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetBoolProperty_Ljava_lang_String_Z);
			return cb_setBoolProperty_SetBoolProperty_Ljava_lang_String_Z_V;
		}

		/// <summary>
		/// The value arrives as a plain bool and needs no conversion; only the key is turned from a
		/// Java string handle into a managed string.
		/// </summary>
		static void n_SetBoolProperty_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBoolProperty (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='setBoolProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setBoolProperty", "(Ljava/lang/String;Z)V", "GetSetBoolProperty_Ljava_lang_String_ZHandler")]
		public abstract void SetBoolProperty (string? p0, bool p1);

		/// <summary>
		/// Cached delegate for the setIntProperty callback.
		/// </summary>
		static Delegate? cb_setIntProperty_SetIntProperty_Ljava_lang_String_I_V;
#pragma warning disable 0169
		static Delegate GetSetIntProperty_Ljava_lang_String_IHandler ()
		{
			if (cb_setIntProperty_SetIntProperty_Ljava_lang_String_I_V == null)
				cb_setIntProperty_SetIntProperty_Ljava_lang_String_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetIntProperty_Ljava_lang_String_I);
			return cb_setIntProperty_SetIntProperty_Ljava_lang_String_I_V;
		}

		/// <summary>
		/// The int value is passed through unchanged; only the key handle is converted before the
		/// override runs.
		/// </summary>
		static void n_SetIntProperty_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIntProperty (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='setIntProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setIntProperty", "(Ljava/lang/String;I)V", "GetSetIntProperty_Ljava_lang_String_IHandler")]
		public abstract void SetIntProperty (string? p0, int p1);

		/// <summary>
		/// Cached delegate for the setSymbologyEnabled callback.
		/// </summary>
		static Delegate? cb_setSymbologyEnabled_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z_V;
#pragma warning disable 0169
		static Delegate GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler ()
		{
			if (cb_setSymbologyEnabled_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z_V == null)
				cb_setSymbologyEnabled_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z);
			return cb_setSymbologyEnabled_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z_V;
		}

		/// <summary>
		/// Resolves the symbology handle to its managed wrapper, null if the handle is zero, and
		/// passes it with the flag to the override.
		/// </summary>
		static void n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSymbologyEnabled (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='setSymbologyEnabled' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='boolean']]"
		[Register ("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler")]
		public abstract void SetSymbologyEnabled (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology? p0, bool p1);

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSettings", DoNotGenerateAcw=true)]
	internal partial class NativeBarcodeFindSettingsInvoker : NativeBarcodeFindSettings {
		/// <summary>
		/// Concrete wrapper the runtime uses for Java objects typed as this abstract class; each
		/// override forwards to the Java method on the wrapped object instead of running managed
		/// code.
		/// </summary>
		public NativeBarcodeFindSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own table so that method lookups in the overrides below use it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is not overridden here and still comes from the base table; both tables
		/// name the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Registered with the invoker type as its managed peer, while using the same Java class
		/// name as the base table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSettings", typeof (NativeBarcodeFindSettingsInvoker));

		public override unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativeProperty>> AllProperties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='getAllProperties' and count(parameter)=0]"
			[Register ("getAllProperties", "()Ljava/util/HashMap;", "GetGetAllPropertiesHandler")]
			get {
				// InvokeAbstractObjectMethod looks the method up by name and signature and calls
				// it virtually on the Java object; FromJniHandle then takes over the returned
				// local reference and builds the managed dictionary from the Java map.
				const string __id = "getAllProperties.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JavaDictionary<string, global::System.Collections.Generic.IList<Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine.NativeProperty>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe Java.Util.HashSet? EnabledSymbologies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
			[Register ("getEnabledSymbologies", "()Ljava/util/HashSet;", "GetGetEnabledSymbologiesHandler")]
			get {
				// Calls the Java getter and wraps the returned set, taking over its local
				// reference; a null set yields null.
				const string __id = "getEnabledSymbologies.()Ljava/util/HashSet;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
		[Register ("enableSymbologies", "(Ljava/util/HashSet;)V", "GetEnableSymbologies_Ljava_util_HashSet_Handler")]
		public override unsafe void EnableSymbologies (Java.Util.HashSet? p0)
		{
			// Sends the set's handle, or a zero handle for null, to the Java method; KeepAlive
			// holds p0 until the call has returned.
			const string __id = "enableSymbologies.(Ljava/util/HashSet;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='getBoolProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBoolProperty", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetGetBoolProperty_Ljava_lang_String_Handler")]
		public override unsafe Java.Lang.Boolean? GetBoolProperty (string? p0)
		{
			// NewString creates a local Java string for the key, and a null key is sent as a zero
			// handle. The finally block deletes that reference even if the call throws, so
			// repeated property reads do not fill the local reference table.
			const string __id = "getBoolProperty.(Ljava/lang/String;)Ljava/lang/Boolean;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='getIntProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getIntProperty", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetIntProperty_Ljava_lang_String_Handler")]
		public override unsafe Java.Lang.Integer? GetIntProperty (string? p0)
		{
			// Same as GetBoolProperty but wraps the result as a Java Integer; the temporary key
			// string is still released in the finally block.
			const string __id = "getIntProperty.(Ljava/lang/String;)Ljava/lang/Integer;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='setBoolProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setBoolProperty", "(Ljava/lang/String;Z)V", "GetSetBoolProperty_Ljava_lang_String_ZHandler")]
		public override unsafe void SetBoolProperty (string? p0, bool p1)
		{
			// Two arguments: the temporary key string and the boolean passed by value; only the
			// string needs releasing afterward.
			const string __id = "setBoolProperty.(Ljava/lang/String;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='setIntProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setIntProperty", "(Ljava/lang/String;I)V", "GetSetIntProperty_Ljava_lang_String_IHandler")]
		public override unsafe void SetIntProperty (string? p0, int p1)
		{
			// Same as SetBoolProperty with an int value; the key's local reference is deleted
			// whether or not the Java call succeeds.
			const string __id = "setIntProperty.(Ljava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindSettings']/method[@name='setSymbologyEnabled' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='boolean']]"
		[Register ("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler")]
		public override unsafe void SetSymbologyEnabled (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology? p0, bool p1)
		{
			// Passes the symbology's handle, or zero for null, together with the flag; KeepAlive
			// keeps the managed symbology alive until the Java call ends, since only its raw
			// handle was placed in the argument array.
			const string __id = "setSymbologyEnabled.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
