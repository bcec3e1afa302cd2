/*
 * Exposes to .NET a Java enum that records how native libraries were loaded, and a wrapper around
 * Java objects that implement a library-loader interface. LoadMethod reads each constant from the
 * Java class's static fields on every access, and resolves valueOf and values through static
 * method calls. The invoker checks that a Java reference implements the loader interface, keeps a
 * global reference to that object's runtime class, and looks up each Java method ID from that
 * class the first time the member is used. Calls cross in both directions: the public members call
 * into Java, while the static n_ functions, reached through cached delegates, let Java call a
 * managed implementation, converting strings, arrays and maps at each crossing.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Init;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Init {

	/// <summary>
	/// <para>The LoadMethod enum defines uniquely in which way libs were (or were not) successfully loaded.</para>
	/// </summary>
	/// <java-name>com/evsanix/datacapture/core/internal/sdk/init/LoadMethod</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/init/LoadMethod", DoNotGenerateAcw=true)]
	public sealed class LoadMethod : global::Java.Lang.Enum {

		/// <summary>
		/// <para>Load was done via .so name.</para>
		/// </summary>
		/// <java-name>BY_SO_NAME</java-name>
		[global::Android.Runtime.Register ("BY_SO_NAME")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod BySoName {
			get {
				// Each read fetches the Java static field again and wraps it; TransferLocalRef
				// hands the new local reference to the wrapper, so no reference is left behind per
				// call.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> (_members.StaticFields.GetObjectValue ("BY_SO_NAME.Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Load was done through extraction from apk.</para>
		/// </summary>
		/// <java-name>FROM_APK_EXTRACTION</java-name>
		[global::Android.Runtime.Register ("FROM_APK_EXTRACTION")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod FromApkExtraction {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> (_members.StaticFields.GetObjectValue ("FROM_APK_EXTRACTION.Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Load was done through arm64 native lib folder.</para>
		/// </summary>
		/// <java-name>FROM_DIRECT_ARM64_LIB_FOLDER</java-name>
		[global::Android.Runtime.Register ("FROM_DIRECT_ARM64_LIB_FOLDER")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod FromDirectArm64LibFolder {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> (_members.StaticFields.GetObjectValue ("FROM_DIRECT_ARM64_LIB_FOLDER.Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Load was done through local storage folder.</para>
		/// </summary>
		/// <java-name>FROM_LOCAL_LIB_FOLDER</java-name>
		[global::Android.Runtime.Register ("FROM_LOCAL_LIB_FOLDER")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod FromLocalLibFolder {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> (_members.StaticFields.GetObjectValue ("FROM_LOCAL_LIB_FOLDER.Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java enum class itself, kept by the shared peer-members object rather than
		/// by any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the invoker below, this points at the declared enum class, because every
			// LoadMethod instance is of that one class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One shared peer-members object per type binds the Java class name to this managed type;
		/// field, method and class lookups all go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/init/LoadMethod", typeof (LoadMethod));
		/// <summary>
		/// Used when an existing Java enum constant has to be wrapped; transfer says whether the
		/// wrapper takes over the given JNI reference.
		/// </summary>
		internal LoadMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LoadMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod ValueOf (string value)
		{
			// The managed string is copied into a new Java string, which is a local reference this
			// method owns.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One argument slot on the stack is enough for the single String parameter and
				// needs no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Runs the Java valueOf, which looks a constant up by its exact name, such as
				// "BY_SO_NAME"; its failure on an unknown name reaches the caller as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// In finally so the Java string is freed whether the lookup succeeds or throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LoadMethod']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod[] Values ()
		{
			// The key joins method name and JNI signature with a dot, the same form valueOf uses
			// above.
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The returned Java array is turned into a managed array of wrappers, and the local
			// array reference is released along the way.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod));
		}

	}
	/// <java-name>com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal", DoNotGenerateAcw=true)]
	internal class ILibraryLoaderInternalInvoker : global::Java.Lang.Object, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal {
		/// <summary>
		/// The peer members name the interface, not the concrete class; only the class check in
		/// Validate uses them, since method IDs come from class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal", typeof (ILibraryLoaderInternalInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		IntPtr class_ref;

		/// <summary>
		/// Wraps a handle as the interface, reusing a known wrapper where the runtime has one, and
		/// may return null.
		/// </summary>
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a wrong object never becomes a
		/// half-built wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface is rejected with its actual
			// Java class name in the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.evsanix.datacapture.core.internal.sdk.init.LibraryLoaderInternal"));
			return handle;
		}

		/// <summary>
		/// The global class reference belongs to this wrapper alone, so it is deleted here and
		/// zeroed so a second Dispose does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is applied to the handle before the base constructor stores it.
		/// </summary>
		public ILibraryLoaderInternalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the object's concrete class as a local reference, valid only
			// for the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference keeps the class usable across later calls and threads; it is
			// freed in Dispose.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances and created once, the first time the handler is
		/// requested.
		/// </summary>
		static Delegate? cb_getLoadingFailed;
#pragma warning disable 0169
		static Delegate GetGetLoadingFailedHandler ()
		{
			if (cb_getLoadingFailed == null)
				cb_getLoadingFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetLoadingFailed);
			return cb_getLoadingFailed;
		}

		/// <summary>
		/// Entry point used when Java calls getLoadingFailed on a managed implementation of the
		/// interface.
		/// </summary>
		static bool n_GetLoadingFailed (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the jobject belongs to the Java caller; the wrapper must not
			// delete it.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LoadingFailed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance and looked up on that instance's own class, so they
		/// stay valid for that object.
		/// </summary>
		IntPtr id_getLoadingFailed;
		public bool LoadingFailed {
			get {
				// Zero means not yet looked up; the first access does the lookup and later
				// accesses reuse it.
				if (id_getLoadingFailed == IntPtr.Zero)
					id_getLoadingFailed = JNIEnv.GetMethodID (class_ref, "getLoadingFailed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getLoadingFailed);
			}
		}

		static Delegate? cb_loadLibsIfNeeded_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadLibsIfNeeded_arrayLjava_lang_String_Handler ()
		{
			if (cb_loadLibsIfNeeded_arrayLjava_lang_String_ == null)
				cb_loadLibsIfNeeded_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_LoadLibsIfNeeded_arrayLjava_lang_String_);
			return cb_loadLibsIfNeeded_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Bridges a Java call of loadLibsIfNeeded into managed code, converting the String array
		/// in and back out.
		/// </summary>
		static bool n_LoadLibsIfNeeded_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_soLibNames)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a new managed string array; the Java reference stays
			// owned by the caller.
			string[] soLibNames = (string[]) JNIEnv.GetArray (native_soLibNames, JniHandleOwnership.DoNotTransfer, typeof (string));
			bool __ret = __this.LoadLibsIfNeeded (soLibNames);
			// Writes the managed array back into the Java array, so any element the implementation
			// changed is seen by the Java caller.
			if (soLibNames != null)
				JNIEnv.CopyArray (soLibNames, native_soLibNames);
			return __ret;
		}
#pragma warning restore 0169
		IntPtr id_loadLibsIfNeeded_arrayLjava_lang_String_;
		/// <summary>
		/// params lets callers pass names directly, such as LoadLibsIfNeeded("a", "b"), which
		/// arrive as a two-element array.
		/// </summary>
		public unsafe bool LoadLibsIfNeeded (params string[]? soLibNames)
		{
			if (id_loadLibsIfNeeded_arrayLjava_lang_String_ == IntPtr.Zero)
				id_loadLibsIfNeeded_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadLibsIfNeeded", "([Ljava/lang/String;)Z");
			// The managed names are copied into a new Java String array that this call owns as a
			// local reference.
			IntPtr native_soLibNames = JNIEnv.NewArray (soLibNames);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_soLibNames);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_loadLibsIfNeeded_arrayLjava_lang_String_, __args);
			// Java may have changed the array's elements, so they are copied back into the
			// caller's array; copy-back and release only happen when an array was given.
			if (soLibNames != null) {
				JNIEnv.CopyArray (native_soLibNames, soLibNames);
				JNIEnv.DeleteLocalRef (native_soLibNames);
			}
			return __ret;
		}

		static Delegate? cb_getLoadedLibs;
#pragma warning disable 0169
		static Delegate GetGetLoadedLibsHandler ()
		{
			if (cb_getLoadedLibs == null)
				cb_getLoadedLibs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoadedLibs);
			return cb_getLoadedLibs;
		}

		/// <summary>
		/// Lets Java read LoadedLibs from a managed implementation.
		/// </summary>
		static IntPtr n_GetLoadedLibs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod>? __ret = __this.LoadedLibs;
			// Converts the managed dictionary into a Java Map and returns it as a local reference
			// for the Java caller to own.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getLoadedLibs;
		public global::System.Collections.Generic.IDictionary<string, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> LoadedLibs {
			get {
				if (id_getLoadedLibs == IntPtr.Zero)
					id_getLoadedLibs = JNIEnv.GetMethodID (class_ref, "getLoadedLibs", "()Ljava/util/Map;");
				// The returned Java Map is wrapped as a dictionary keyed by library name whose
				// values are LoadMethod wrappers; the wrapper takes over the local reference.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLoadedLibs), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getWorkaroundApplied;
#pragma warning disable 0169
		static Delegate GetGetWorkaroundAppliedHandler ()
		{
			if (cb_getWorkaroundApplied == null)
				cb_getWorkaroundApplied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetWorkaroundApplied);
			return cb_getWorkaroundApplied;
		}

		/// <summary>
		/// Lets Java read WorkaroundApplied from a managed implementation; the bool passes through
		/// unchanged.
		/// </summary>
		static bool n_GetWorkaroundApplied (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WorkaroundApplied;
		}
#pragma warning restore 0169

		IntPtr id_getWorkaroundApplied;
		public bool WorkaroundApplied {
			get {
				if (id_getWorkaroundApplied == IntPtr.Zero)
					id_getWorkaroundApplied = JNIEnv.GetMethodID (class_ref, "getWorkaroundApplied", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getWorkaroundApplied);
			}
		}

		static Delegate? cb_buildLogs;
#pragma warning disable 0169
		static Delegate GetBuildLogsHandler ()
		{
			if (cb_buildLogs == null)
				cb_buildLogs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildLogs);
			return cb_buildLogs;
		}

		/// <summary>
		/// Lets Java call buildLogs on a managed implementation.
		/// </summary>
		static IntPtr n_BuildLogs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.BuildLogs ();
			// The managed result goes back to Java as a new Java string, a local reference owned
			// by the caller.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		IntPtr id_buildLogs;
		public string BuildLogs ()
		{
			if (id_buildLogs == IntPtr.Zero)
				id_buildLogs = JNIEnv.GetMethodID (class_ref, "buildLogs", "()Ljava/lang/String;");
			// The Java string is copied into a managed string and its local reference released;
			// the null-forgiving operator drops the nullable warning, it does not stop a null.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_buildLogs), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_clearLogs;
#pragma warning disable 0169
		static Delegate GetClearLogsHandler ()
		{
			if (cb_clearLogs == null)
				cb_clearLogs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearLogs);
			return cb_clearLogs;
		}

		/// <summary>
		/// Lets Java call clearLogs on a managed implementation; nothing is returned across.
		/// </summary>
		static void n_ClearLogs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearLogs ();
		}
#pragma warning restore 0169

		IntPtr id_clearLogs;
		/// <summary>
		/// Calls the Java clearLogs on the wrapped object; like the other members, it looks up its
		/// method ID on first use.
		/// </summary>
		public void ClearLogs ()
		{
			if (id_clearLogs == IntPtr.Zero)
				id_clearLogs = JNIEnv.GetMethodID (class_ref, "clearLogs", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_clearLogs);
		}

	}
}
