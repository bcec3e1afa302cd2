/*
 * Managed binding for the abstract Java NativeBarcodeFilterSettings class. It exposes five
 * exclusion settings: EAN13, UPCA, a code regex, per-symbology symbol counts and a set of
 * symbologies. Each abstract property carries Register attributes naming its Java getter and
 * setter and a connector method. When Java calls a method on a managed subclass, the connector
 * returns a cached delegate to an n_ method, which finds the managed peer and forwards to the
 * property. NativeBarcodeFilterSettingsInvoker covers the other direction: it implements each
 * property by calling the Java method through _members. Create obtains a Java-made instance
 * through a static Java factory.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Java.Util;
using Android.Graphics;
using Java.Nio;
using Android.Content;

namespace Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings", DoNotGenerateAcw=true)]
	internal abstract class NativeBarcodeFilterSettings : Java.Lang.Object {

		/**
		 * Returns true if EAN13 is excluded.
		 */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='isExcludeEan13' and count(parameter)=0]"
		public abstract bool ExcludeEan13 {
			// The third Register argument names the connector below that supplies the delegate
			// Java uses to reach a managed override of this getter. The setter is wired the same
			// way.
			[Register ("isExcludeEan13", "()Z", "GetIsExcludeEan13Handler")] get;
			[Register ("setExcludeEan13", "(Z)V", "GetSetExcludeEan13_ZHandler")] set;
		}

		/**
		 * Returns true if UPCA is excluded.
		 */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='isExcludeUpca' and count(parameter)=0]"
		public abstract bool ExcludeUpca {
			[Register ("isExcludeUpca", "()Z", "GetIsExcludeUpcaHandler")] get;
			[Register ("setExcludeUpca", "(Z)V", "GetSetExcludeUpca_ZHandler")] set;
		}

		/**
		 * The current regular expression for codes to exclude from recognition.
		 */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='getExcludedCodesRegex' and count(parameter)=0]"
		public abstract string ExcludedCodesRegex {
			[Register ("getExcludedCodesRegex", "()Ljava/lang/String;", "GetGetExcludedCodesRegexHandler")] get;
			[Register ("setExcludedCodesRegex", "(Ljava/lang/String;)V", "GetSetExcludedCodesRegex_Ljava_lang_String_Handler")] set;
		}

		/**
		 * The current map of symbology and excluded symbol counts.
		 */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='getExcludedSymbolCounts' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IDictionary<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology?, global::Java.Util.HashSet> ExcludedSymbolCounts {
			// Java's side is a HashMap keyed by symbology. Here the values are surfaced as Java
			// HashSet objects, converted by JavaDictionary in the handlers and the invoker.
			[Register ("getExcludedSymbolCounts", "()Ljava/util/HashMap;", "GetGetExcludedSymbolCountsHandler")] get;
			[Register ("setExcludedSymbolCounts", "(Ljava/util/HashMap;)V", "GetSetExcludedSymbolCounts_Ljava_util_HashMap_Handler")] set;
		}

		/**
		 * The current set of excluded symbologies.
		 */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='getExcludedSymbologies' and count(parameter)=0]"
		public abstract global::Java.Util.HashSet ExcludedSymbologies {
			[Register ("getExcludedSymbologies", "()Ljava/util/HashSet;", "GetGetExcludedSymbologiesHandler")] get;
			[Register ("setExcludedSymbologies", "(Ljava/util/HashSet;)V", "GetSetExcludedSymbologies_Ljava_util_HashSet_Handler")] set;
		}

		/// <summary>
		/// Handle of the Java class named in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The type used in generic parameter of the target method or its declaring type cannot be statically determined and the requirements of the target method cannot be guaranteed.", Justification = "All native types are rooted by current MonoVM implementation during startup; everything is trimmable with CoreCLR")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// All members of this class resolve against this table. The invoker overrides it with
			// its own table for the same Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The type used in generic parameter of the target method or its declaring type cannot be statically determined and the requirements of the target method cannot be guaranteed.", Justification = "All native types are rooted by current MonoVM implementation during startup; everything is trimmable with CoreCLR")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The type used in generic parameter of the target method or its declaring type cannot be statically determined and the requirements of the target method cannot be guaranteed.", Justification = "All native types are rooted by current MonoVM implementation during startup; everything is trimmable with CoreCLR")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor. The invoker uses this
		/// constructor.
		/// </summary>
		protected NativeBarcodeFilterSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/constructor[@name='NativeBarcodeFilterSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeFilterSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and this peer is only being
			// bound to it, so nothing more is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type, which may be a managed subclass, and
			// attaches its local reference to this peer. FinishCreateInstance then runs the ()V
			// constructor.
			JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the isExcludeEan13 connector. It stays null until Java first asks
		/// for it.
		/// </summary>
		private static Delegate? cb_isExcludeEan13;
		/// <summary>
		/// Builds the delegate on first request and returns the same one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_IsExcludeEan13 so Java can invoke it as a native
		/// method. The cast to _JniMarshal_PP_Z fixes the shape: two pointer arguments and a bool
		/// result.
		/// </summary>
		private static Delegate GetIsExcludeEan13Handler ()
		{
			if (cb_isExcludeEan13 == null)
				cb_isExcludeEan13 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExcludeEan13);
			return cb_isExcludeEan13;
		}

		/// <summary>
		/// Entry point called from Java. jnienv and native__this are raw handles, and the result
		/// goes back to Java as a boolean.
		/// </summary>
		private static bool n_IsExcludeEan13 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or makes the managed peer for the Java this. DoNotTransfer leaves the incoming
			// reference owned by the Java caller. The null-forgiving operator assumes a peer is
			// always found.
			NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch runs the managed subclass's override.
			return __this.ExcludeEan13;
		}

		private static Delegate? cb_setExcludeEan13_Z;
		private static Delegate GetSetExcludeEan13_ZHandler ()
		{
			if (cb_setExcludeEan13_Z == null)
				cb_setExcludeEan13_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetExcludeEan13_Z);
			return cb_setExcludeEan13_Z;
		}

		/// <summary>
		/// Java passes the new flag as p0 alongside the two handles, matching the _JniMarshal_PPZ_V
		/// shape: pointers plus a bool, with no result.
		/// </summary>
		private static void n_SetExcludeEan13_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExcludeEan13 = p0;
		}

		private static Delegate? cb_isExcludeUpca;
		private static Delegate GetIsExcludeUpcaHandler ()
		{
			// Same lazy, reused-delegate pattern as the EAN13 handlers, here for isExcludeUpca.
			if (cb_isExcludeUpca == null)
				cb_isExcludeUpca = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExcludeUpca);
			return cb_isExcludeUpca;
		}

		/// <summary>
		/// Forwards a Java isExcludeUpca call to the managed ExcludeUpca getter of the peer.
		/// </summary>
		private static bool n_IsExcludeUpca (IntPtr jnienv, IntPtr native__this)
		{
			NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ExcludeUpca;
		}

		private static Delegate? cb_setExcludeUpca_Z;
		private static Delegate GetSetExcludeUpca_ZHandler ()
		{
			if (cb_setExcludeUpca_Z == null)
				cb_setExcludeUpca_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetExcludeUpca_Z);
			return cb_setExcludeUpca_Z;
		}

		/// <summary>
		/// Forwards a Java setExcludeUpca call to the managed ExcludeUpca setter of the peer.
		/// </summary>
		private static void n_SetExcludeUpca_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExcludeUpca = p0;
		}

		private static Delegate? cb_getExcludedCodesRegex;
		private static Delegate GetGetExcludedCodesRegexHandler ()
		{
			// _JniMarshal_PP_L describes two pointer arguments returning a reference handle, used
			// here for the String result.
			if (cb_getExcludedCodesRegex == null)
				cb_getExcludedCodesRegex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExcludedCodesRegex);
			return cb_getExcludedCodesRegex;
		}

		private static IntPtr n_GetExcludedCodesRegex (IntPtr jnienv, IntPtr native__this)
		{
			NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a new local reference holding the managed string, and that reference
			// is what Java receives as the return value.
			return JNIEnv.NewString (__this.ExcludedCodesRegex);
		}

		private static Delegate? cb_setExcludedCodesRegex_Ljava_lang_String_;
		private static Delegate GetSetExcludedCodesRegex_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_V describes two pointer arguments plus one reference argument, with
			// no result.
			if (cb_setExcludedCodesRegex_Ljava_lang_String_ == null)
				cb_setExcludedCodesRegex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExcludedCodesRegex_Ljava_lang_String_);
			return cb_setExcludedCodesRegex_Ljava_lang_String_;
		}

		private static void n_SetExcludedCodesRegex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference untouched, so it is not deleted here.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ExcludedCodesRegex = p0;
		}

		private static Delegate? cb_getExcludedSymbolCounts;
		private static Delegate GetGetExcludedSymbolCountsHandler ()
		{
			if (cb_getExcludedSymbolCounts == null)
				cb_getExcludedSymbolCounts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExcludedSymbolCounts);
			return cb_getExcludedSymbolCounts;
		}

		private static IntPtr n_GetExcludedSymbolCounts (IntPtr jnienv, IntPtr native__this)
		{
			NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary into a Java map and returns it as a local reference
			// for Java to use as the result.
			return global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology?, global::Java.Util.HashSet>.ToLocalJniHandle (__this.ExcludedSymbolCounts);
		}

		private static Delegate? cb_setExcludedSymbolCounts_Ljava_util_HashMap_;
		private static Delegate GetSetExcludedSymbolCounts_Ljava_util_HashMap_Handler ()
		{
			if (cb_setExcludedSymbolCounts_Ljava_util_HashMap_ == null)
				cb_setExcludedSymbolCounts_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExcludedSymbolCounts_Ljava_util_HashMap_);
			return cb_setExcludedSymbolCounts_Ljava_util_HashMap_;
		}

		private static void n_SetExcludedSymbolCounts_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java map as a managed dictionary without taking ownership of the
			// caller's reference. The result is declared nullable and is passed to the setter as
			// is.
			global::System.Collections.Generic.IDictionary<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology?, global::Java.Util.HashSet>? p0 = global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology?, global::Java.Util.HashSet>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExcludedSymbolCounts = p0;
		}

		private static Delegate? cb_getExcludedSymbologies;
		private static Delegate GetGetExcludedSymbologiesHandler ()
		{
			if (cb_getExcludedSymbologies == null)
				cb_getExcludedSymbologies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExcludedSymbologies);
			return cb_getExcludedSymbologies;
		}

		private static IntPtr n_GetExcludedSymbologies (IntPtr jnienv, IntPtr native__this)
		{
			NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a local reference to the Java HashSet held by the managed property.
			return JNIEnv.ToLocalJniHandle (__this.ExcludedSymbologies);
		}

		private static Delegate? cb_setExcludedSymbologies_Ljava_util_HashSet_;
		private static Delegate GetSetExcludedSymbologies_Ljava_util_HashSet_Handler ()
		{
			if (cb_setExcludedSymbologies_Ljava_util_HashSet_ == null)
				cb_setExcludedSymbologies_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExcludedSymbologies_Ljava_util_HashSet_);
			return cb_setExcludedSymbologies_Ljava_util_HashSet_;
		}

		private static void n_SetExcludedSymbologies_Ljava_util_HashSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed HashSet is just a peer over the Java set passed in. It is not a copy,
			// and ownership of the reference stays with the caller.
			global::Java.Util.HashSet p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ExcludedSymbologies = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings Create ()
		{
			try {
				// Calls the static Java create method and takes over the returned local reference.
				// Because this class is abstract, the wrapper built for the result is the
				// NativeBarcodeFilterSettingsInvoker subclass, whose overrides call back into
				// Java.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings> (_members.StaticMethods.InvokeObjectMethod ("create.()Lcom/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings;", null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Member table bound to the Java class name. All Java lookups in this class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings", typeof (NativeBarcodeFilterSettings));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings", DoNotGenerateAcw=true)]
	internal class NativeBarcodeFilterSettingsInvoker : NativeBarcodeFilterSettings {

		/// <summary>
		/// Called when a Java object is wrapped, with the handle and ownership passed straight to
		/// the base constructor.
		/// </summary>
		public NativeBarcodeFilterSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The type used in generic parameter of the target method or its declaring type cannot be statically determined and the requirements of the target method cannot be guaranteed.", Justification = "All native types are rooted by current MonoVM implementation during startup; everything is trimmable with CoreCLR")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Uses its own table, keyed to the same Java class but with the invoker as the managed
			// peer type.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The type used in generic parameter of the target method or its declaring type cannot be statically determined and the requirements of the target method cannot be guaranteed.", Justification = "All native types are rooted by current MonoVM implementation during startup; everything is trimmable with CoreCLR")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker as the managed peer type, taken from its own table.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool ExcludeEan13 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='isExcludeEan13' and count(parameter)=0]"
			[Register ("isExcludeEan13", "()Z", "GetIsExcludeEan13Handler")]
			get {
				const string __id = "isExcludeEan13.()Z";
				// InvokeAbstractBooleanMethod dispatches virtually on the Java object, so the
				// implementation in the object's actual Java class runs.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='setExcludeEan13' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setExcludeEan13", "(Z)V", "GetSetExcludeEan13_ZHandler")]
			set {
				const string __id = "setExcludeEan13.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes straight into the argument slot with no reference to free
				// afterwards, unlike the string and map setters.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public override unsafe bool ExcludeUpca {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='isExcludeUpca' and count(parameter)=0]"
			[Register ("isExcludeUpca", "()Z", "GetIsExcludeUpcaHandler")]
			get {
				const string __id = "isExcludeUpca.()Z";
				// Reads the flag from the Java object by virtual dispatch, as for EAN13.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='setExcludeUpca' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setExcludeUpca", "(Z)V", "GetSetExcludeUpca_ZHandler")]
			set {
				const string __id = "setExcludeUpca.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Writes the flag through the Java setter by virtual dispatch, with nothing to
				// release afterwards.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public override unsafe string ExcludedCodesRegex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='getExcludedCodesRegex' and count(parameter)=0]"
			[Register ("getExcludedCodesRegex", "()Ljava/lang/String;", "GetGetExcludedCodesRegexHandler")]
			get {
				const string __id = "getExcludedCodesRegex.()Ljava/lang/String;";
			try {
				// Converts the returned Java string to a managed string and releases its local
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='setExcludedCodesRegex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setExcludedCodesRegex", "(Ljava/lang/String;)V", "GetSetExcludedCodesRegex_Ljava_lang_String_Handler")]
			set {
				const string __id = "setExcludedCodesRegex.(Ljava/lang/String;)V";
				// Makes a temporary Java string for the argument. It is deleted in the finally
				// block even if the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public override unsafe global::System.Collections.Generic.IDictionary<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology?, global::Java.Util.HashSet>? ExcludedSymbolCounts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='getExcludedSymbolCounts' and count(parameter)=0]"
			[Register ("getExcludedSymbolCounts", "()Ljava/util/HashMap;", "GetGetExcludedSymbolCountsHandler")]
			get {
				const string __id = "getExcludedSymbolCounts.()Ljava/util/HashMap;";
			try {
				// Wraps the returned Java map as a managed dictionary that owns the returned local
				// reference.
				return global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology?, global::Java.Util.HashSet>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='setExcludedSymbolCounts' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.evsanix.datacapture.barcode.data.Symbology, java.util.Set&lt;java.lang.Integer&gt;&gt;']]"
			[Register ("setExcludedSymbolCounts", "(Ljava/util/HashMap;)V", "GetSetExcludedSymbolCounts_Ljava_util_HashMap_Handler")]
			set {
				const string __id = "setExcludedSymbolCounts.(Ljava/util/HashMap;)V";
				// ToLocalJniHandle gives a new local reference to a Java map built from value. The
				// Java method is declared with a Map of symbology to Integer sets, while the
				// argument is described as a HashMap.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology?, global::Java.Util.HashSet>.ToLocalJniHandle (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary map reference made above, even if the Java call threw.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value alive until the call is finished.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public override unsafe global::Java.Util.HashSet? ExcludedSymbologies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='getExcludedSymbologies' and count(parameter)=0]"
			[Register ("getExcludedSymbologies", "()Ljava/util/HashSet;", "GetGetExcludedSymbologiesHandler")]
			get {
				const string __id = "getExcludedSymbologies.()Ljava/util/HashSet;";
			try {
				// Returns a managed HashSet peer over the Java set, which takes over the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='NativeBarcodeFilterSettings']/method[@name='setExcludedSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.evsanix.datacapture.barcode.data.Symbology&gt;']]"
			[Register ("setExcludedSymbologies", "(Ljava/util/HashSet;)V", "GetSetExcludedSymbologies_Ljava_util_HashSet_Handler")]
			set {
				const string __id = "setExcludedSymbologies.(Ljava/util/HashSet;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the existing handle of value, or zero for null. No new reference is made,
				// so nothing is deleted afterwards.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java call returns, so its handle cannot be
					// released mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same Java class name as the base table, but with NativeBarcodeFilterSettingsInvoker
		/// recorded as the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings", typeof (NativeBarcodeFilterSettingsInvoker));
	}
}
