/*
 * Maps an abstract Java viewfinder class, which has a width in units and a conversion to a general
 * viewfinder, onto a managed abstract class, working in both directions. Managed code reaches Java
 * through the static Create factory. For Java objects with no managed subclass, it goes through
 * NativeLaserlineViewfinderInvoker, which forwards Width and AsViewfinder to Java by method name
 * and JNI signature. Java reaches managed overrides through the n_ callbacks, which the runtime
 * obtains from the handler methods named in each Register attribute. Each callback finds the
 * managed peer for the Java this before reading or writing its members, and the callback delegates
 * are built once and cached in static fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder", DoNotGenerateAcw=true)]
	public abstract class NativeLaserlineViewfinder : Java.Lang.Object {


		/// <summary>
		/// Cached callback delegates, one for each Java method a managed subclass can override.
		/// Each stays null until its handler method first runs.
		/// </summary>
		static Delegate? cb_getWidth_GetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_;
		static Delegate? cb_setWidth_SetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit__V;
		static Delegate? cb_asViewfinder_AsViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_;

		/// <summary>
		/// JNI lookup table for the abstract class, used by Create and the constructor. The invoker
		/// keeps its own table for the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder", typeof (NativeLaserlineViewfinder));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder? Create ()
		{
			// Calls the static Java factory by its "name.signature" key and wraps the returned
			// local reference, taking ownership of it. Because this class is abstract, the wrapper
			// has to be a concrete managed type such as the invoker. A null Java result yields
			// null.
			return Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (_members.StaticMethods.InvokeObjectMethod ("create.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The invoker and managed subclasses come through here
		/// when the Java object already exists.
		/// </summary>
		protected NativeLaserlineViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe NativeLaserlineViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the peer is already bound to a Java object, so no new Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Obtains the Java instance for the runtime type, binds it while taking over the local
			// reference, then finishes Java construction. A managed subclass passes its own
			// GetType() here.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Builds the getWidth callback once and caches it. The Register attribute on Width's
		/// getter refers to this method by the name GetGetWidthHandler, so renaming one means
		/// renaming the other.
		/// </summary>
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth_GetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ == null)
				cb_getWidth_GetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidth);
			return cb_getWidth_GetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_;
		}

		/// <summary>
		/// Entry point when Java calls getWidth on an object implemented in managed code. It finds
		/// the managed peer without taking over the caller's reference, then returns Width to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Width);
		}

		/// <summary>
		/// Same lazy caching as for getWidth, here for the setWidth callback, which takes one
		/// object argument and returns nothing.
		/// </summary>
		static Delegate GetSetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler ()
		{
			if (cb_setWidth_SetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit__V == null)
				cb_setWidth_SetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_);
			return cb_setWidth_SetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit__V;
		}

		/// <summary>
		/// Entry point for Java's setWidth. The argument is wrapped without taking ownership,
		/// because that reference belongs to the Java caller, and is then assigned to the managed
		/// Width.
		/// </summary>
		static void n_SetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Width = p0!;
		}

		static Delegate GetAsViewfinderHandler ()
		{
			if (cb_asViewfinder_AsViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_ == null)
				cb_asViewfinder_AsViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsViewfinder);
			return cb_asViewfinder_AsViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_;
		}

		/// <summary>
		/// Entry point for Java's asViewfinder. It looks up the managed peer, calls its
		/// AsViewfinder, and hands the result back to Java as a local reference.
		/// </summary>
		static IntPtr n_AsViewfinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsViewfinder ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='getWidth' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Width {
			// The third Register argument names the handler that supplies the Java-to-managed
			// callback. A managed subclass that overrides this getter or setter is reached through
			// that handler.
			[Register ("getWidth", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetGetWidthHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit']]"
			[Register ("setWidth", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='asViewfinder' and count(parameter)=0]"
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder? AsViewfinder ();
	}

	/// <summary>
	/// Concrete wrapper for Java instances of the abstract class. It carries the same Java class
	/// name and implements each abstract member by calling the matching Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder", DoNotGenerateAcw=true)]
	internal class NativeLaserlineViewfinderInvoker : NativeLaserlineViewfinder {

		/// <summary>
		/// Own lookup table typed to the invoker, so ThresholdType reports the invoker type while
		/// the Java class stays the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder", typeof (NativeLaserlineViewfinderInvoker));

		public NativeLaserlineViewfinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Width {
			[Register ("getWidth", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetGetWidthHandler")]
			get {
				// The method key is the Java name, a dot, then the JNI signature; here that is
				// getWidth with no parameters, returning FloatWithUnit. InvokeAbstractObjectMethod
				// dispatches virtually, so the Java object's own implementation runs.
				const string __id = "getWidth.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setWidth", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
			set {
				const string __id = "setWidth.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference. Otherwise the proxy's
					// own Handle is passed directly, which is why value must stay alive until the
					// call ends.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, even if that call
					// throws.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder? AsViewfinder ()
		{
			// Same dispatch as Width's getter, using the key for asViewfinder with no parameters
			// returning NativeViewfinder. Here the wrapped result may be null.
			const string __id = "asViewfinder.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
