/*
 * Binds a Java settings class with two int sizes, a maximum and a minimum, and a float
 * size-to-highlight ratio. Managed code can create instances and read and write the values, and
 * managed subclasses can implement them for Java callers. Calls from managed code reach Java
 * through the shared peer-member table, either by the static create factory or by the no-argument
 * constructor. Calls from Java into a managed subclass arrive at the static n_ methods, which find
 * the managed peer for the Java object and forward to the abstract properties. Each handler method
 * builds the delegate for its callback once and then caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickStatusIconSettings", DoNotGenerateAcw=true)]
	internal abstract class NativeBarcodePickStatusIconSettings : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table for the Java class; it resolves and caches the Java class and the
		/// method ids that each call here looks up by its name-and-signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickStatusIconSettings", typeof (NativeBarcodePickStatusIconSettings));

		/// <summary>
		/// Raw JNI class handle of the bound Java class, taken from the same peer-member table.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding level
		/// stands for, which the runtime uses when it dispatches calls through the binding.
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
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected NativeBarcodePickStatusIconSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("create", "()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickStatusIconSettings;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings Create ()
		{
			const string __id = "create.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickStatusIconSettings;";
			// Calls the static no-argument Java create method; TransferLocalRef hands the returned
			// local reference to the wrapper, which takes ownership and releases it once wrapped.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeBarcodePickStatusIconSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side made the object first and this managed
			// peer is being attached to it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// StartCreateInstance allocates the Java object for the runtime type of this
				// instance, and SetHandle binds it before FinishCreateInstance runs the Java
				// constructor, so Java code that calls back during construction finds this peer.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built on first request and kept, so later registrations reuse one marshalling delegate
		/// instead of creating a new one.
		/// </summary>
		static Delegate? cb_getMaxSize;

		/// <summary>
		/// Named as the connector in the Register attribute of the MaxSize getter; returns the
		/// cached delegate and builds it on the first call.
		/// </summary>
		static Delegate GetGetMaxSizeHandler ()
		{
			if (cb_getMaxSize == null)
				cb_getMaxSize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMaxSize));
			return cb_getMaxSize;
		}

		/// <summary>
		/// Entry point for Java calls to getMaxSize on a managed subclass: it finds the managed
		/// peer of native__this without taking over that reference, which belongs to the JNI call,
		/// and returns its MaxSize.
		/// </summary>
		static int n_GetMaxSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxSize;
		}

		static Delegate? cb_setMaxSize_I;

		static Delegate GetSetMaxSize_IHandler ()
		{
			if (cb_setMaxSize_I == null)
				cb_setMaxSize_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetMaxSize_I));
			return cb_setMaxSize_I;
		}

		/// <summary>
		/// Same peer lookup as the getter, then stores the int supplied by Java in the managed
		/// MaxSize.
		/// </summary>
		static void n_SetMaxSize_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaxSize = value;
		}

		/// <summary>
		/// Maps the Java getMaxSize and setMaxSize int methods; a subclass supplies both, and Java
		/// calls reach them through the handlers named in each Register attribute.
		/// </summary>
		public abstract int MaxSize {
			[global::Android.Runtime.Register ("getMaxSize", "()I", "GetGetMaxSizeHandler")] get;
			[global::Android.Runtime.Register ("setMaxSize", "(I)V", "GetSetMaxSize_IHandler")] set;
		}

		static Delegate? cb_getMinSize;

		static Delegate GetGetMinSizeHandler ()
		{
			if (cb_getMinSize == null)
				cb_getMinSize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMinSize));
			return cb_getMinSize;
		}

		static int n_GetMinSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinSize;
		}

		static Delegate? cb_setMinSize_I;

		static Delegate GetSetMinSize_IHandler ()
		{
			if (cb_setMinSize_I == null)
				cb_setMinSize_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetMinSize_I));
			return cb_setMinSize_I;
		}

		static void n_SetMinSize_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MinSize = value;
		}

		public abstract int MinSize {
			[global::Android.Runtime.Register ("getMinSize", "()I", "GetGetMinSizeHandler")] get;
			[global::Android.Runtime.Register ("setMinSize", "(I)V", "GetSetMinSize_IHandler")] set;
		}

		static Delegate? cb_getSizeToHighlightSizeRatio;

		static Delegate GetGetSizeToHighlightSizeRatioHandler ()
		{
			if (cb_getSizeToHighlightSizeRatio == null)
				cb_getSizeToHighlightSizeRatio = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetSizeToHighlightSizeRatio));
			return cb_getSizeToHighlightSizeRatio;
		}

		/// <summary>
		/// Float counterpart of the size callbacks: it passes the ratio back to Java as a JNI
		/// float.
		/// </summary>
		static float n_GetSizeToHighlightSizeRatio (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SizeToHighlightSizeRatio;
		}

		static Delegate? cb_setSizeToHighlightSizeRatio_F;

		static Delegate GetSetSizeToHighlightSizeRatio_FHandler ()
		{
			if (cb_setSizeToHighlightSizeRatio_F == null)
				cb_setSizeToHighlightSizeRatio_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetSizeToHighlightSizeRatio_F));
			return cb_setSizeToHighlightSizeRatio_F;
		}

		static void n_SetSizeToHighlightSizeRatio_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickStatusIconSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SizeToHighlightSizeRatio = value;
		}

		/// <summary>
		/// Maps the float getter and setter pair; neither the accessors nor the callbacks in this
		/// class check or clamp the value.
		/// </summary>
		public abstract float SizeToHighlightSizeRatio {
			[global::Android.Runtime.Register ("getSizeToHighlightSizeRatio", "()F", "GetGetSizeToHighlightSizeRatioHandler")] get;
			[global::Android.Runtime.Register ("setSizeToHighlightSizeRatio", "(F)V", "GetSetSizeToHighlightSizeRatio_FHandler")] set;
		}
	}
}
