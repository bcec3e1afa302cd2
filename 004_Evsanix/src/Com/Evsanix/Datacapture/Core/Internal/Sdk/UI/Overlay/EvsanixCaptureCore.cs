/*
 * Binds Java overlay types for managed code. Transformation wraps a Java object built from a
 * scale, a pivot point and a rotation in degrees. Its Transform overloads send a point or a
 * quadrilateral to Java and wrap the result. Its nested Companion hands out Transformation
 * objects, either through the ID property or built from two view sizes.
 * ViewBasedDataCaptureOverlay is an abstract FrameLayout whose two Java methods call back into
 * managed overrides through cached native delegates, and the Invoker classes give the runtime
 * concrete types for wrapping Java instances of abstract types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter", DoNotGenerateAcw=true)]
	internal class TrackedObjectAugmenterInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter {
		/// <summary>
		/// Used when Java supplies an instance of the abstract augmenter type; the invoker wraps
		/// that existing handle instead of creating a Java object.
		/// </summary>
		public TrackedObjectAugmenterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate peer table keyed to the invoker type, so ThresholdType reports the invoker
		/// while method lookups still resolve against the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter", typeof (TrackedObjectAugmenterInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='getTrackingId' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getTrackingId", "(Ljava/lang/Object;)Ljava/lang/String;", "GetGetTrackingId_Ljava_lang_Object_Handler")]
		public override unsafe string GetTrackingId (global::Java.Lang.Object p0)
		{
			// ToLocalJniHandle creates a new local reference, which is zero for a null argument,
			// and this method owns it. That is why it is deleted in the finally block even when
			// the call throws; otherwise each call would leave a local reference behind.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Abstract dispatch: Java finds the concrete getTrackingId implementation on the
				// wrapped object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTrackingId.(Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the JNI call has returned, since Java only received a
				// raw handle to it.
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Sealed wrapper over a Java Transformation; all geometry work happens in Java, and this class
	/// only marshals arguments and results.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation", DoNotGenerateAcw=true)]
	public sealed class Transformation : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation", typeof (Transformation));
		internal Transformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='Transformation']/constructor[@name='Transformation' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.Point'] and parameter[3][@type='int']]"
		[Register (".ctor", "(FLcom/evsanix/datacapture/core/common/geometry/Point;I)V", "")]
		public unsafe Transformation (float scale, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy rotationPivot, int rotationDegrees) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached, as in the other
			// constructors here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (scale);
				// A null pivot is sent as a Java null. For example, new Transformation(2f, pivot,
				// 90) passes 2.0, the pivot's handle and 90 in that order, matching the signature
				// (F, Point, I).
				__args [1] = new JniArgumentValue (rotationPivot == null ? IntPtr.Zero : ((global::Java.Lang.Object) rotationPivot).Handle);
				__args [2] = new JniArgumentValue (rotationDegrees);
				var __r = _members.InstanceMethods.StartCreateInstance ("(FLcom/evsanix/datacapture/core/common/geometry/Point;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FLcom/evsanix/datacapture/core/common/geometry/Point;I)V", this, __args);
			} finally {
				// Keeps rotationPivot alive until construction finishes, because only its raw
				// handle was passed to Java.
				global::System.GC.KeepAlive (rotationPivot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='Transformation']/method[@name='transform' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Point']]"
		[Register ("transform", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy Transform (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy point)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// Nonvirtual call: the exact Java transform(Point) runs without method lookup,
				// which fits a sealed class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("transform.(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", this, __args);
				// GetObject either returns the managed PointProxy already bound to the returned
				// Java object or wraps it in a new one. It also releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (point);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='Transformation']/method[@name='transform' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Quadrilateral']]"
		[Register ("transform", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy Transform (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy quadrilateral)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Both overloads share the Java name transform, so only this signature string
				// selects the quadrilateral overload. It must match the parameter and return types
				// exactly.
				__args [0] = new JniArgumentValue (quadrilateral == null ? IntPtr.Zero : ((global::Java.Lang.Object) quadrilateral).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("transform.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (quadrilateral);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='Transformation.Companion']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation$Companion", typeof (Companion));
			/// <summary>
			/// Only this internal wrapping constructor exists, so a Companion is obtained by
			/// wrapping a Java handle, never constructed from managed code.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation ID {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='Transformation.Companion']/method[@name='getID' and count(parameter)=0]"
				[Register ("getID", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;", "")]
				get {
					const string __id = "getID.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;";
					try {
						// Each read calls getID again and wraps the result. Because GetObject can
						// reuse an existing peer for the same Java object, repeated reads may
						// return the same managed instance.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='Transformation.Companion']/method[@name='between' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.overlay.DataCaptureViewSize'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.ui.overlay.DataCaptureViewSize'] and count(exception)=0]"
			[Register ("between", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/DataCaptureViewSize;Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/DataCaptureViewSize;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation Between (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.DataCaptureViewSize from, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.DataCaptureViewSize to)
			{
				const string __id = "between.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/DataCaptureViewSize;Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/DataCaptureViewSize;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Either size may be null and is then sent as a Java null; how that is handled
					// is decided in Java.
					__args [0] = new JniArgumentValue (from == null ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
					__args [1] = new JniArgumentValue (to == null ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Both sizes stay reachable until Java returns, since only their raw handles
					// were passed.
					global::System.GC.KeepAlive (from);
					global::System.GC.KeepAlive (to);
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ViewBasedDataCaptureOverlay']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ViewBasedDataCaptureOverlay", DoNotGenerateAcw=true)]
	public abstract class ViewBasedDataCaptureOverlay : global::Android.Widget.FrameLayout {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ViewBasedDataCaptureOverlay", typeof (ViewBasedDataCaptureOverlay));
		/// <summary>
		/// Protected wrapping constructor that lets subclasses and the invoker attach to an
		/// existing Java view.
		/// </summary>
		protected ViewBasedDataCaptureOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ViewBasedDataCaptureOverlay']/constructor[@name='ViewBasedDataCaptureOverlay' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ViewBasedDataCaptureOverlay (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a handle is already attached, so an existing Java view is
			// not duplicated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed on as a Java null to the Java constructor.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// SetHandle runs before FinishCreateInstance so that any native callback reaching
				// the n__ methods during construction can resolve this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Delegate for the Java native method _cleanupViews, created on first request and then
		/// reused.
		/// </summary>
		static Delegate? cb__cleanupViews;
#pragma warning disable 0169
		static Delegate Get_cleanupViewsHandler ()
		{
			if (cb__cleanupViews == null)
				cb__cleanupViews = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__cleanupViews);
			return cb__cleanupViews;
		}

		/// <summary>
		/// Entry point when Java calls _cleanupViews. The incoming reference belongs to the caller,
		/// hence DoNotTransfer, and the call goes through the virtual managed method so that a
		/// subclass override runs.
		/// </summary>
		static void n__cleanupViews (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ViewBasedDataCaptureOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this._cleanupViews ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ViewBasedDataCaptureOverlay']/method[@name='_cleanupViews' and count(parameter)=0]"
		[Register ("_cleanupViews", "()V", "Get_cleanupViewsHandler")]
		public virtual unsafe void _cleanupViews ()
		{
			const string __id = "_cleanupViews.()V";
			try {
				// InvokeVirtualVoidMethod makes a virtual Java call when this object's type is the
				// declaring type and a nonvirtual one otherwise. As a result, an override that
				// calls base reaches the Java implementation instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same caching scheme for the _setDataCaptureView callback, with one extra argument for
		/// the view handle.
		/// </summary>
		static Delegate? cb__setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_;
#pragma warning disable 0169
		static Delegate Get_setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_Handler ()
		{
			if (cb__setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_ == null)
				cb__setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n__setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_);
			return cb__setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_;
		}

		/// <summary>
		/// Both handles belong to the Java caller. A null view handle reaches the override as null,
		/// which matches its nullable parameter.
		/// </summary>
		static void n__setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ViewBasedDataCaptureOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.DataCaptureView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this._setDataCaptureView (view);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ViewBasedDataCaptureOverlay']/method[@name='_setDataCaptureView' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.DataCaptureView']]"
		[Register ("_setDataCaptureView", "(Lcom/evsanix/datacapture/core/ui/DataCaptureView;)V", "Get_setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_Handler")]
		public abstract void _setDataCaptureView (global::Evsanix.DataCapture.Core.UI.DataCaptureView? view);

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ViewBasedDataCaptureOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ViewBasedDataCaptureOverlay", DoNotGenerateAcw=true)]
	internal class ViewBasedDataCaptureOverlayInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ViewBasedDataCaptureOverlay {
		/// <summary>
		/// Concrete type the runtime can create when a Java ViewBasedDataCaptureOverlay must be
		/// wrapped, since the abstract class itself cannot be instantiated.
		/// </summary>
		public ViewBasedDataCaptureOverlayInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ViewBasedDataCaptureOverlay", typeof (ViewBasedDataCaptureOverlayInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ViewBasedDataCaptureOverlay']/method[@name='_setDataCaptureView' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.DataCaptureView']]"
		[Register ("_setDataCaptureView", "(Lcom/evsanix/datacapture/core/ui/DataCaptureView;)V", "Get_setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_Handler")]
		public override unsafe void _setDataCaptureView (global::Evsanix.DataCapture.Core.UI.DataCaptureView? view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Abstract dispatch lets Java pick the concrete implementation on the wrapped
				// object, so the invoker carries no logic of its own.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("_setDataCaptureView.(Lcom/evsanix/datacapture/core/ui/DataCaptureView;)V", this, __args);
			} finally {
				// Keeps view reachable until Java returns, because only its raw handle was passed.
				global::System.GC.KeepAlive (view);
			}
		}

	}
}
