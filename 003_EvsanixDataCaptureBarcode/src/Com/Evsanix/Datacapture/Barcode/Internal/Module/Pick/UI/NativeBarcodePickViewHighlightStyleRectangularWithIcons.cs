/*
 * Binds a Java highlight style that adds status-icon settings and a style-response cache flag to
 * the minimum width and height, so managed and Java code can call each other through JNI. Managed
 * subclasses override the abstract members. When Java calls a registered method, the runtime asks
 * the named connector for a cached delegate. That delegate runs the n_ method, which maps Java
 * references to managed objects and calls the override. The static Create and the constructor go
 * the other way and build the Java object through the shared _members table, which caches the
 * class and its method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangularWithIcons']"
	[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangularWithIcons", DoNotGenerateAcw=true)]
	internal abstract class NativeBarcodePickViewHighlightStyleRectangularWithIcons : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangularWithIcons']/method[@name='getMinimumHighlightHeight' and count(parameter)=0]"
		public abstract int MinimumHighlightHeight {
			// Maps to the Java getter with signature ()I; GetGetMinimumHighlightHeightHandler
			// supplies the delegate Java uses to reach a managed override.
			[Register ("getMinimumHighlightHeight", "()I", "GetGetMinimumHighlightHeightHandler")] get;
			// Signature (I)V takes one jint and returns nothing; its connector is
			// GetSetMinimumHighlightHeight_IHandler.
			[Register ("setMinimumHighlightHeight", "(I)V", "GetSetMinimumHighlightHeight_IHandler")] set;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangularWithIcons']/method[@name='getMinimumHighlightWidth' and count(parameter)=0]"
		public abstract int MinimumHighlightWidth {
			[Register ("getMinimumHighlightWidth", "()I", "GetGetMinimumHighlightWidthHandler")] get;
			[Register ("setMinimumHighlightWidth", "(I)V", "GetSetMinimumHighlightWidth_IHandler")] set;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangularWithIcons']/method[@name='getStatusIconSettings' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings StatusIconSettings {
			// The return type in the signature is a Java object of class
			// NativeBarcodePickStatusIconSettings, so values cross JNI as object references, not
			// copies.
			[Register ("getStatusIconSettings", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickStatusIconSettings;", "GetGetStatusIconSettingsHandler")] get;
			// The long connector name spells out the parameter's Java class, which keeps it
			// distinct from other setter overloads.
			[Register ("setStatusIconSettings", "(Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickStatusIconSettings;)V", "GetSetStatusIconSettings_Lcom_evsanix_datacapture_barcode_internal_module_pick_ui_NativeBarcodePickStatusIconSettings_Handler")] set;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangularWithIcons']/method[@name='getStyleResponseCacheEnabled' and count(parameter)=0]"
		public abstract bool StyleResponseCacheEnabled {
			// Signature ()Z returns a Java boolean, which arrives in managed code as bool.
			[Register ("getStyleResponseCacheEnabled", "()Z", "GetGetStyleResponseCacheEnabledHandler")] get;
			// Signature (Z)V takes one Java boolean and returns nothing.
			[Register ("setStyleResponseCacheEnabled", "(Z)V", "GetSetStyleResponseCacheEnabled_ZHandler")] set;
		}

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the runtime resolve calls on this type against the Java class given in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// covers; the runtime checks an object's real type against them to pick direct or virtual
		/// Java dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is this abstract class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value decides whether the wrapper owns
		/// that reference.
		/// </summary>
		protected NativeBarcodePickViewHighlightStyleRectangularWithIcons (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type; its Java class path has to match the Register attribute above, or
		/// lookups fail when first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangularWithIcons", typeof (NativeBarcodePickViewHighlightStyleRectangularWithIcons));
		/// <summary>
		/// Delegate cache, created on first use and kept in a static field so the delegate handed
		/// to the runtime stays referenced.
		/// </summary>
		static Delegate cb_getMinimumHighlightHeight;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute; CreateDelegate wraps the n_ method so managed
		/// exceptions are caught at the JNI boundary.
		/// </summary>
		static Delegate GetGetMinimumHighlightHeightHandler ()
		{
			if (cb_getMinimumHighlightHeight == null)
				cb_getMinimumHighlightHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinimumHighlightHeight);
			return cb_getMinimumHighlightHeight;
		}

		/// <summary>
		/// Called from Java with the thread's JNI environment and the Java object whose getter ran.
		/// </summary>
		static int n_GetMinimumHighlightHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller owns native__this; the ! suppresses the
			// nullable warning and does not check for null.
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual property access, so the subclass override decides the returned width.
			return __this.MinimumHighlightHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setMinimumHighlightHeight_I;
#pragma warning disable 0169
		static Delegate GetSetMinimumHighlightHeight_IHandler ()
		{
			if (cb_setMinimumHighlightHeight_I == null)
				cb_setMinimumHighlightHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinimumHighlightHeight_I);
			return cb_setMinimumHighlightHeight_I;
		}

		/// <summary>
		/// p0 arrives as a C# int mapped from the Java int argument.
		/// </summary>
		static void n_SetMinimumHighlightHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MinimumHighlightHeight = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getMinimumHighlightWidth;
#pragma warning disable 0169
		static Delegate GetGetMinimumHighlightWidthHandler ()
		{
			if (cb_getMinimumHighlightWidth == null)
				cb_getMinimumHighlightWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinimumHighlightWidth);
			return cb_getMinimumHighlightWidth;
		}

		/// <summary>
		/// Same pattern as the height getter, but it reads MinimumHighlightWidth.
		/// </summary>
		static int n_GetMinimumHighlightWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinimumHighlightWidth;
		}
#pragma warning restore 0169

		static Delegate cb_setMinimumHighlightWidth_I;
#pragma warning disable 0169
		static Delegate GetSetMinimumHighlightWidth_IHandler ()
		{
			if (cb_setMinimumHighlightWidth_I == null)
				cb_setMinimumHighlightWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinimumHighlightWidth_I);
			return cb_setMinimumHighlightWidth_I;
		}

		/// <summary>
		/// Forwards the Java int argument to the managed width setter.
		/// </summary>
		static void n_SetMinimumHighlightWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MinimumHighlightWidth = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector cache for the object-returning getter, whose delegate returns IntPtr instead
		/// of a value type.
		/// </summary>
		static Delegate cb_getStatusIconSettings;
#pragma warning disable 0169
		static Delegate GetGetStatusIconSettingsHandler ()
		{
			if (cb_getStatusIconSettings == null)
				cb_getStatusIconSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatusIconSettings);
			return cb_getStatusIconSettings;
		}

		/// <summary>
		/// The result has to go back to Java as a JNI reference, so the managed settings object is
		/// converted at the end.
		/// </summary>
		static IntPtr n_GetStatusIconSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the settings object's Java
			// peer; the Java caller owns that reference.
			return JNIEnv.ToLocalJniHandle (__this.StatusIconSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setter delegate; the field name repeats the parameter's Java class, as the
		/// connector name does.
		/// </summary>
		static Delegate cb_setStatusIconSettings_Lcom_evsanix_datacapture_barcode_internal_module_pick_ui_NativeBarcodePickStatusIconSettings_;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes three pointers: JNI environment, the Java object, and the settings
		/// argument as a raw reference.
		/// </summary>
		static Delegate GetSetStatusIconSettings_Lcom_evsanix_datacapture_barcode_internal_module_pick_ui_NativeBarcodePickStatusIconSettings_Handler ()
		{
			if (cb_setStatusIconSettings_Lcom_evsanix_datacapture_barcode_internal_module_pick_ui_NativeBarcodePickStatusIconSettings_ == null)
				cb_setStatusIconSettings_Lcom_evsanix_datacapture_barcode_internal_module_pick_ui_NativeBarcodePickStatusIconSettings_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStatusIconSettings_Lcom_evsanix_datacapture_barcode_internal_module_pick_ui_NativeBarcodePickStatusIconSettings_);
			return cb_setStatusIconSettings_Lcom_evsanix_datacapture_barcode_internal_module_pick_ui_NativeBarcodePickStatusIconSettings_;
		}

		/// <summary>
		/// native_p0 is a JNI reference to the Java settings object passed to the setter.
		/// </summary>
		static void n_SetStatusIconSettings_Lcom_evsanix_datacapture_barcode_internal_module_pick_ui_NativeBarcodePickStatusIconSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer of the Java object on which the setter was called.
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the argument reference belongs to the Java caller; the ! does
			// not stop a null from reaching the setter if Java passes null.
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed override receives the wrapper, which refers to the same Java object Java
			// passed rather than a copy.
			__this.StatusIconSettings = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the boolean getter's delegate, whose Func returns bool to match the ()Z
		/// signature.
		/// </summary>
		static Delegate cb_getStyleResponseCacheEnabled;
#pragma warning disable 0169
		static Delegate GetGetStyleResponseCacheEnabledHandler ()
		{
			if (cb_getStyleResponseCacheEnabled == null)
				cb_getStyleResponseCacheEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetStyleResponseCacheEnabled);
			return cb_getStyleResponseCacheEnabled;
		}

		/// <summary>
		/// Java booleans arrive here as C# bool.
		/// </summary>
		static bool n_GetStyleResponseCacheEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The subclass override decides the flag returned to Java.
			return __this.StyleResponseCacheEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setStyleResponseCacheEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetStyleResponseCacheEnabled_ZHandler ()
		{
			if (cb_setStyleResponseCacheEnabled_Z == null)
				cb_setStyleResponseCacheEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStyleResponseCacheEnabled_Z);
			return cb_setStyleResponseCacheEnabled_Z;
		}

		/// <summary>
		/// p0 carries the Java boolean passed to the setter.
		/// </summary>
		static void n_SetStyleResponseCacheEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the flag to the managed override.
			__this.StyleResponseCacheEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the asHighlightStyle callback delegate.
		/// </summary>
		static Delegate cb_asHighlightStyle;
#pragma warning disable 0169
		static Delegate GetAsHighlightStyleHandler ()
		{
			if (cb_asHighlightStyle == null)
				cb_asHighlightStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsHighlightStyle);
			return cb_asHighlightStyle;
		}

		/// <summary>
		/// Returns the converted style to Java as a JNI reference.
		/// </summary>
		static IntPtr n_AsHighlightStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a new local reference to the Java peer of the returned
			// style; ownership passes to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AsHighlightStyle ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangularWithIcons']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangularWithIcons;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons? Create ()
		{
			// Key used by _members to find and cache the static method: the name, a dot, then the
			// JNI signature.
			const string __id = "create.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangularWithIcons;";
			try {
				// Invokes the static Java factory; null stands for the empty argument list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the call's local reference to the returned wrapper;
				// because this class is abstract, wrapping needs a concrete managed type.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangularWithIcons']/method[@name='<init>' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodePickViewHighlightStyleRectangularWithIcons () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached, for example after activation from the Java side,
			// so building another would leave this wrapper with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() means a managed subclass gets an instance of its own Java
				// counterpart rather than of this base class.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before the Java constructor runs, so callbacks made
				// during construction resolve to this object; the wrapper takes over the local
				// reference.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				// Calls the Java no-argument constructor on the allocated instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangularWithIcons']/method[@name='asHighlightStyle' and count(parameter)=0]"
		[Register ("asHighlightStyle", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "GetAsHighlightStyleHandler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle? AsHighlightStyle ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangularWithIcons']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string? ToJson ();

		/// <summary>
		/// Cached connector delegate for toJson, filled by GetToJsonHandler.
		/// </summary>
		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Runs when Java calls toJson on an object backed by a managed subclass.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangularWithIcons> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString converts the managed JSON text into a Java string and returns its local
			// reference to Java.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

	}
}
