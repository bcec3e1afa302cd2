/*
 * Wraps a Java rectangular viewfinder object that has no .NET subclass behind it and forwards
 * every property and method to it over JNI. Each member builds a name-and-signature key, packs its
 * arguments into a stack-allocated JniArgumentValue array, and calls through the static _members
 * table. That table resolves and caches the JNI method ID for the key, and the call dispatches
 * virtually so the concrete Java implementation runs. Object results come back as local references
 * that GetObject takes over. Object arguments go out as raw handles, and their .NET wrappers are
 * kept alive until the call returns.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeRectangularViewfinder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder", DoNotGenerateAcw = true)]
	internal partial class NativeRectangularViewfinderInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder {

		/// <summary>
		/// Keyed to this Invoker type, so ThresholdType reports the Invoker; every call below looks
		/// up its Java method through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder", typeof (NativeRectangularViewfinderInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime path for wrapping an existing Java object; transfer says whether this peer owns
		/// the reference it is given.
		/// </summary>
		public NativeRectangularViewfinderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation Animation {
			[global::Android.Runtime.Register ("getAnimation", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;", "GetGetAnimationHandler")]
			get {
				// The local reference from getAnimation goes to GetObject, which reuses or creates
				// the .NET peer and frees the local reference; the result is then asserted
				// non-null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAnimation.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setAnimation", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;)V", "GetSetAnimation_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeRectangularViewfinderAnimation_Handler")]
			set {
				const string __id = "setAnimation.(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference. Otherwise the wrapper's
					// raw handle is passed, and that handle stays valid only while the wrapper is
					// alive.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, whether it succeeded
					// or threw, so the collector cannot finalize the wrapper and drop its Java
					// reference mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public override unsafe float Dimming {
			[global::Android.Runtime.Register ("getDimming", "()F", "GetGetDimmingHandler")]
			get {
				const string __id = "getDimming.()F";
				// Returns the Java float unchanged; no range check is made on this side.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDimming", "(F)V", "GetSetDimming_FHandler")]
			set {
				const string __id = "setDimming.(F)V";
				// Unlike the object setters, there is no try/finally here, because a float
				// argument holds no reference that could be released early.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same get and set pattern as Dimming, but against getDisabledDimming and
		/// setDisabledDimming.
		/// </summary>
		public override unsafe float DisabledDimming {
			[global::Android.Runtime.Register ("getDisabledDimming", "()F", "GetGetDisabledDimmingHandler")]
			get {
				const string __id = "getDisabledDimming.()F";
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledDimming", "(F)V", "GetSetDisabledDimming_FHandler")]
			set {
				const string __id = "setDisabledDimming.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// LineStyle and Style are read-only here: each has only a getter, which returns the .NET
		/// peer for a Java enum constant.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderLineStyle LineStyle {
			[global::Android.Runtime.Register ("getLineStyle", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderLineStyle;", "GetGetLineStyleHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderLineStyle> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLineStyle.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderLineStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderStyle Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderStyle;", "GetGetStyleHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderStyle> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getStyle.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder AsViewfinder ()
		{
			// Calls asViewfinder on the Java object to get it as the more general viewfinder type;
			// GetObject takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("asViewfinder.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.Register ("setHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetHeightAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public override unsafe void SetHeightAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy p0, float p1)
		{
			const string __id = "setHeightAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 is passed as a null Java reference; p1 goes over as a plain JNI float.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's wrapper alive until the call is done, for the same reason as in the
				// Animation setter.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("setShorterDimensionAndAspectRatio", "(FF)V", "GetSetShorterDimensionAndAspectRatio_FFHandler")]
		public override unsafe void SetShorterDimensionAndAspectRatio (float p0, float p1)
		{
			const string __id = "setShorterDimensionAndAspectRatio.(FF)V";
			// Both arguments are plain floats, so no handle needs to be kept alive and no
			// try/finally is used.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("setWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "GetSetWidthAndAspectRatio_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_FHandler")]
		public override unsafe void SetWidthAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy p0, float p1)
		{
			const string __id = "setWidthAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Packed the same way as in SetHeightAndAspectRatio, but sent to
				// setWidthAndAspectRatio.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("setWidthAndHeight", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidthAndHeight_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
		public override unsafe void SetWidthAndHeight (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy p0, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy p1)
		{
			const string __id = "setWidthAndHeight.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each of the two unit-tagged values is sent as its handle, or as a null reference
				// when it is null; the finally block then keeps both wrappers alive through the
				// call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
