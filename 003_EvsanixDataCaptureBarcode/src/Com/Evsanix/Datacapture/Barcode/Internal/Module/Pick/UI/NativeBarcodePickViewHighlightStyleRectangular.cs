/*
 * Exposes a Java highlight-style object to managed code through JNI, with calls running in both
 * directions. Managed code holding a Java-created instance uses the Invoker subclass, whose
 * members look up each Java method by name and signature and call it. When Java calls a registered
 * method on an object backed by a managed subclass, the runtime asks the named Get…Handler
 * connector for a delegate. That delegate runs the matching n_ method, which finds the managed
 * peer and calls its override. Each class keeps its own static JniPeerMembers table, which caches
 * the Java class and the method lookups that all these calls share.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangular']"
	[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangular", DoNotGenerateAcw=true)]
	internal abstract class NativeBarcodePickViewHighlightStyleRectangular : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangular']/method[@name='getMinimumHighlightHeight' and count(parameter)=0]"
		public abstract int MinimumHighlightHeight {
			// The three strings are the Java method name, its JNI signature (no arguments, returns
			// int) and the connector the runtime calls to get a callback delegate when a managed
			// subclass overrides this getter.
			[Register ("getMinimumHighlightHeight", "()I", "GetGetMinimumHighlightHeightHandler")] get;
			// Signature (I)V means one Java int in and void out; Java reaches a managed override
			// of this setter through GetSetMinimumHighlightHeight_IHandler.
			[Register ("setMinimumHighlightHeight", "(I)V", "GetSetMinimumHighlightHeight_IHandler")] set;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangular']/method[@name='getMinimumHighlightWidth' and count(parameter)=0]"
		public abstract int MinimumHighlightWidth {
			[Register ("getMinimumHighlightWidth", "()I", "GetGetMinimumHighlightWidthHandler")] get;
			[Register ("setMinimumHighlightWidth", "(I)V", "GetSetMinimumHighlightWidth_IHandler")] set;
		}

		/// <summary>
		/// Raw JNI handle of the Java class, resolved by _members, for JNI calls that need the
		/// class rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime this class's member table, so calls on instances of this type resolve
		/// against the Java class named in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding covers; the runtime compares them with an object's actual type to choose between
		/// direct and virtual Java dispatch.
		/// </summary>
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
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the given
		/// JNI reference (TransferLocalRef, TransferGlobalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected NativeBarcodePickViewHighlightStyleRectangular (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type; the Java class path here must match the Register attribute on the
		/// class, or class and method lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangular", typeof (NativeBarcodePickViewHighlightStyleRectangular));
		/// <summary>
		/// Delegate cache filled on first request and then reused, so the runtime gets the same
		/// delegate each time and the static field keeps it from being collected.
		/// </summary>
		static Delegate cb_getMinimumHighlightHeight;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute; CreateDelegate wraps
		/// n_GetMinimumHighlightHeight so a managed exception is caught at the JNI boundary instead
		/// of unwinding through Java frames.
		/// </summary>
		static Delegate GetGetMinimumHighlightHeightHandler ()
		{
			if (cb_getMinimumHighlightHeight == null)
				cb_getMinimumHighlightHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinimumHighlightHeight);
			return cb_getMinimumHighlightHeight;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
		/// is the Java object whose getter was invoked.
		/// </summary>
		static int n_GetMinimumHighlightHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller's frame; the lookup
			// returns the managed object tied to that Java object, and the ! only silences the
			// nullable warning without checking anything.
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so the managed subclass's override supplies the int returned to
			// Java.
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
		/// p0 is the jint passed to setMinimumHighlightHeight, received as a plain C# int with no
		/// conversion.
		/// </summary>
		static void n_SetMinimumHighlightHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

		static int n_GetMinimumHighlightWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinimumHighlightWidth;
		}
#pragma warning restore 0169

		static Delegate cb_setMinimumHighlightWidth_I;
#pragma warning disable 0169
		/// <summary>
		/// The Action type must match (I)V: environment pointer, object pointer, one int, and no
		/// result.
		/// </summary>
		static Delegate GetSetMinimumHighlightWidth_IHandler ()
		{
			if (cb_setMinimumHighlightWidth_I == null)
				cb_setMinimumHighlightWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinimumHighlightWidth_I);
			return cb_setMinimumHighlightWidth_I;
		}

		static void n_SetMinimumHighlightWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MinimumHighlightWidth = p0;
		}
#pragma warning restore 0169

		static Delegate cb_asHighlightStyle;
#pragma warning disable 0169
		static Delegate GetAsHighlightStyleHandler ()
		{
			if (cb_asHighlightStyle == null)
				cb_asHighlightStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsHighlightStyle);
			return cb_asHighlightStyle;
		}

		/// <summary>
		/// Java expects a JNI object reference back, not a managed object, so the return type is
		/// IntPtr.
		/// </summary>
		static IntPtr n_AsHighlightStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference to the Java peer of the managed
			// result; the Java caller then owns that reference.
			return JNIEnv.ToLocalJniHandle (__this.AsHighlightStyle ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangular']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangular;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular? Create ()
		{
			// Lookup key made of the Java method name, a dot and its JNI signature; _members
			// caches the resolved method ID under this key.
			const string __id = "create.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangular;";
			try {
				// Static Java call with no arguments, so null stands for the empty argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets the returned wrapper take over the call's local reference;
				// because this class is abstract, a concrete managed type such as the Invoker
				// below is needed to wrap the object.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangular']/method[@name='<init>' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodePickViewHighlightStyleRectangular () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, for example when Java
			// created the object and the runtime activated its managed peer, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is the actual managed type, so for a managed subclass the Java
				// instance comes from that subclass's Java counterpart rather than from this
				// class.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before the Java constructor runs so that callbacks the
				// constructor makes into managed code can find this peer; TransferLocalRef gives
				// the wrapper ownership of the local reference.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor ()V on the object allocated by
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangular']/method[@name='asHighlightStyle' and count(parameter)=0]"
		[Register ("asHighlightStyle", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "GetAsHighlightStyleHandler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle? AsHighlightStyle ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangular']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string? ToJson ();

		/// <summary>
		/// Filled lazily by GetToJsonHandler, as the other cb_ fields are.
		/// </summary>
		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyleRectangular> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a Java string from the managed result and returns its local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

	}

	/// <summary>
	/// Concrete wrapper for Java objects of this class that managed code receives but did not
	/// create; it implements each abstract member by calling the Java method of the same name.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangular", DoNotGenerateAcw=true)]
	internal class NativeBarcodePickViewHighlightStyleRectangularInvoker : NativeBarcodePickViewHighlightStyleRectangular {
		/// <summary>
		/// The only constructor takes an existing handle, so this type wraps Java objects and never
		/// creates them.
		/// </summary>
		public NativeBarcodePickViewHighlightStyleRectangularInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override	global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A separate table keyed to the Invoker type, so method lookups done by the Invoker are
		/// cached here and not in the base class's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleRectangular", typeof (NativeBarcodePickViewHighlightStyleRectangularInvoker));

		public override unsafe int MinimumHighlightHeight {
			[Register ("getMinimumHighlightHeight", "()I", "GetGetMinimumHighlightHeightHandler")]
			get {
				const string __id = "getMinimumHighlightHeight.()I";
				// InvokeAbstractInt32Method makes a virtual Java call, so an override in a Java
				// subclass is the one that runs; null means no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setMinimumHighlightHeight", "(I)V", "GetSetMinimumHighlightHeight_IHandler")]
			set {
				const string __id = "setMinimumHighlightHeight.(I)V";
				// One stack slot for the single int argument; it is released when the setter
				// returns, after the synchronous call has finished.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The value reaches Java as a jint through the (I)V method.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public override unsafe int MinimumHighlightWidth {
			[Register ("getMinimumHighlightWidth", "()I", "GetGetMinimumHighlightWidthHandler")]
			get {
				const string __id = "getMinimumHighlightWidth.()I";
				// Same virtual dispatch as the height getter, using its own cached key.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setMinimumHighlightWidth", "(I)V", "GetSetMinimumHighlightWidth_IHandler")]
			set {
				const string __id = "setMinimumHighlightWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangular']/method[@name='asHighlightStyle' and count(parameter)=0]"
		[Register ("asHighlightStyle", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", "GetAsHighlightStyleHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle? AsHighlightStyle ()
		{
			const string __id = "asHighlightStyle.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;";
			// The Java call returns a local reference to the resulting style object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The wrapper takes ownership of that local reference, which matches the nullable
			// return type when Java returns no object.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.pick.ui']/class[@name='NativeBarcodePickViewHighlightStyleRectangular']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString turns the Java string into a managed string and, under TransferLocalRef,
			// also releases the local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
