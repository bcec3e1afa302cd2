/*
 * Exposes the Java class TrackedObjectAdvancedOverlay, an abstract view-based overlay
 * parameterised by T, to managed code by forwarding each member over JNI through one shared
 * JniPeerMembers table keyed by JNI name and signature. A managed instance is either wrapped
 * around an existing Java object through the handle constructor or built by the three-argument
 * constructor, which creates the Java object and binds it to this peer. All other calls except
 * _setDataCaptureView go to this class's Java implementation nonvirtually. _setDataCaptureView is
 * the one member with a Java-to-managed callback, which is reached through the cached delegate and
 * the static handler below. Tracked objects are typed as Java.Lang.Object because T is erased in
 * the JNI signatures, and each call keeps its managed arguments alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAdvancedOverlay", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"T"})]
	public abstract partial class TrackedObjectAdvancedOverlay : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ViewBasedDataCaptureOverlay {
		// JNI class handle for TrackedObjectAdvancedOverlay, read from _members; the new modifier
		// hides the base class's class_ref, so code here resolves this Java class and not the
		// parent overlay's.
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Hands the runtime this class's member table, so method IDs are resolved against
		// TrackedObjectAdvancedOverlay rather than the base overlay class; the two attributes only
		// hide the property from debuggers and editors.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, tells the runtime which Java class and managed type this
		// wrapper speaks for when it decides how a virtual member is dispatched.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Reports TrackedObjectAdvancedOverlay as the managed type recorded in _members; the
		// invoker subclass overrides this with its own type.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Single static table shared by every member of this class; it caches the Java class and
		// each method ID on first use under the "name.signature" keys in the __id constants, so a
		// key that does not match the Java class only fails when that member is first called.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAdvancedOverlay", typeof (TrackedObjectAdvancedOverlay));

		// Wraps a Java object that already exists, with transfer saying whether the peer takes
		// over the given JNI reference; because the class is abstract, this is the path used when
		// a Java instance is handed to managed code.
		protected TrackedObjectAdvancedOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAdvancedOverlay']/constructor[@name='TrackedObjectAdvancedOverlay' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureMode'] and parameter[2][@type='com.evsanix.datacapture.core.ui.DataCaptureView'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.ui.overlay.TrackedObjectAugmenter.Factory']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Factory;)V", "")]
		public unsafe TrackedObjectAdvancedOverlay (global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy mode, global::Evsanix.DataCapture.Core.UI.DataCaptureView dataCaptureView, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IFactory augmenterFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime is activating this peer for a Java object
			// that was constructed first, so returning here avoids making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments sit on the stack in the order of the JNI signature, one slot per
				// parameter; a null managed argument is sent as a Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new JniArgumentValue ((dataCaptureView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureView).Handle);
				__args [2] = new JniArgumentValue ((augmenterFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) augmenterFactory).Handle);
				// StartCreateInstance allocates the Java object, choosing the class from GetType()
				// so a managed subclass gets its own Java counterpart, and returns a local
				// reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Factory;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// any call that constructor makes back into managed overrides already finds this
				// peer; TransferLocalRef lets the peer take over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Factory;)V", this, __args);
			} finally {
				// The three wrappers stay reachable until the Java constructor has returned, so
				// they are not collected and their Java references released while only their raw
				// handles are in __args.
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (dataCaptureView);
				global::System.GC.KeepAlive (augmenterFactory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAdvancedOverlay']/method[@name='getAugmenter' and count(parameter)=0]"
		protected unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter Augmenter {
			// Calls getAugmenter nonvirtually on this class; GetObject takes over the returned
			// local reference, reuses a managed peer already registered for that Java object, and
			// yields null for a Java null.
			[global::Android.Runtime.Register ("getAugmenter", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter;", "")]
			get {
				const string __id = "getAugmenter.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Lazily created delegate for the Java-to-managed callback of _setDataCaptureView; caching
		// it means every registration reuses one instance and keeps it rooted while Java may call
		// it.
		static System.Delegate cb__setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAdvancedOverlay']/method[@name='_setDataCaptureView' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.DataCaptureView']]"
		[global::Android.Runtime.Register ("_setDataCaptureView", "(Lcom/evsanix/datacapture/core/ui/DataCaptureView;)V", "Get_setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_Handler")]
		public override unsafe void _setDataCaptureView (global::Evsanix.DataCapture.Core.UI.DataCaptureView view)
		{
			const string __id = "_setDataCaptureView.(Lcom/evsanix/datacapture/core/ui/DataCaptureView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// InvokeVirtualVoidMethod chooses between a Java virtual call and a nonvirtual
				// call to this class's implementation based on the runtime type and ThresholdType;
				// the nonvirtual path keeps a managed override that calls base._setDataCaptureView
				// from looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		// Named in the Register attribute, so the runtime calls it when registering native methods
		// for a managed subclass; the PPL_V marshal type matches the env, this and view pointers
		// with a void result.
		static Delegate Get_setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_Handler ()
		{
			if (cb__setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_ == null)
				cb__setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_);
			return cb__setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_;
		}

		static void n__setDataCaptureView_Lcom_evsanix_datacapture_core_ui_DataCaptureView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			// Both references are borrowed from JNI (DoNotTransfer), so this callback must not
			// release them; the peer found for native__this then receives the virtual call, which
			// lands in the managed subclass override, and a Java null view arrives as null.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAdvancedOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAdvancedOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.UI.DataCaptureView? @view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.DataCaptureView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this._setDataCaptureView (@view);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAdvancedOverlay']/field[@name='CORRECT_VIEW_POSITIONS_DELAY_MILLIS']"
		[global::Android.Runtime.Register ("CORRECT_VIEW_POSITIONS_DELAY_MILLIS")]
		public const long CorrectViewPositionsDelayMillis = (long) 100;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAdvancedOverlay']/method[@name='getDataCaptureView' and count(parameter)=0]"
		public unsafe global::Java.Lang.Ref.WeakReference DataCaptureView {
			// The property exchanges a java.lang.ref.WeakReference rather than the view itself, so
			// a reader obtains the referent with Get() and must handle null once it has been
			// cleared; both accessors call Java nonvirtually.
			[global::Android.Runtime.Register ("getDataCaptureView", "()Ljava/lang/ref/WeakReference;", "")]
			get {
				const string __id = "getDataCaptureView.()Ljava/lang/ref/WeakReference;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// A null value is sent to setDataCaptureView as a Java null rather than as an empty
			// WeakReference.
			[global::Android.Runtime.Register ("setDataCaptureView", "(Ljava/lang/ref/WeakReference;)V", "")]
			set {
				const string __id = "setDataCaptureView.(Ljava/lang/ref/WeakReference;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAdvancedOverlay']/method[@name='clearTrackedObjectViews' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearTrackedObjectViews", "()V", "")]
		public unsafe void ClearTrackedObjectViews ()
		{
			// The Java method takes no arguments, so null is passed in place of an argument
			// pointer.
			const string __id = "clearTrackedObjectViews.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAdvancedOverlay']/method[@name='setAnchorForTrackedObject' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
		[global::Android.Runtime.Register ("setAnchorForTrackedObject", "(Ljava/lang/Object;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
		protected unsafe void SetAnchorForTrackedObject (global::Java.Lang.Object trackedObject, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy anchor)
		{
			// Because T is erased to java.lang.Object, the tracked object is converted with
			// ToLocalJniHandle into a fresh local reference that this method owns and deletes in
			// the finally block, whether or not the Java call throws.
			var native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
			try {
				const string __id = "setAnchorForTrackedObject.(Ljava/lang/Object;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_trackedObject);
				// The anchor is cast to Java.Lang.Object only to read its handle; it is borrowed
				// for the call, not converted like the tracked object.
				__args [1] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_trackedObject);
				global::System.GC.KeepAlive (trackedObject);
				global::System.GC.KeepAlive (anchor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAdvancedOverlay']/method[@name='setOffsetForTrackedObject' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[global::Android.Runtime.Register ("setOffsetForTrackedObject", "(Ljava/lang/Object;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
		protected unsafe void SetOffsetForTrackedObject (global::Java.Lang.Object trackedObject, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy offset)
		{
			// Same pattern as SetAnchorForTrackedObject: the tracked object gets a temporary local
			// reference that is released in finally after the call.
			var native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
			try {
				const string __id = "setOffsetForTrackedObject.(Ljava/lang/Object;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_trackedObject);
				__args [1] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : offset.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_trackedObject);
				global::System.GC.KeepAlive (trackedObject);
				global::System.GC.KeepAlive (offset);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAdvancedOverlay']/method[@name='setViewForTrackedObject' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='android.view.View']]"
		[global::Android.Runtime.Register ("setViewForTrackedObject", "(Ljava/lang/Object;Landroid/view/View;)V", "")]
		protected unsafe void SetViewForTrackedObject (global::Java.Lang.Object trackedObject, global::Android.Views.View view)
		{
			// The view is passed through the handle it already owns, while the erased tracked
			// object again needs a temporary local reference.
			var native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
			try {
				const string __id = "setViewForTrackedObject.(Ljava/lang/Object;Landroid/view/View;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_trackedObject);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the temporary reference is deleted here; the managed trackedObject keeps
				// its own reference, and KeepAlive holds it until this point.
				JNIEnv.DeleteLocalRef (native_trackedObject);
				global::System.GC.KeepAlive (trackedObject);
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAdvancedOverlay']/method[@name='updateTrackedObjects' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Iterable<? extends T>'] and parameter[3][@type='java.lang.Iterable<? extends T>'] and parameter[4][@type='java.lang.Iterable']]"
		[global::Android.Runtime.Register ("updateTrackedObjects", "(JLjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V", "")]
		protected unsafe void UpdateTrackedObjects (long frameSequenceId, global::Java.Lang.IIterable addedTrackedObjects, global::Java.Lang.IIterable updatedTrackedObjects, global::Java.Lang.IIterable removedTrackedObjects)
		{
			try {
				const string __id = "updateTrackedObjects.(JLjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// frameSequenceId travels by value as a JNI long (J); the three iterables go by
				// handle with null sent as a Java null, and since IIterable has no element type,
				// nothing checks on this side that they hold T.
				__args [0] = new JniArgumentValue (frameSequenceId);
				__args [1] = new JniArgumentValue ((addedTrackedObjects == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addedTrackedObjects).Handle);
				__args [2] = new JniArgumentValue ((updatedTrackedObjects == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updatedTrackedObjects).Handle);
				__args [3] = new JniArgumentValue ((removedTrackedObjects == null) ? IntPtr.Zero : ((global::Java.Lang.Object) removedTrackedObjects).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (addedTrackedObjects);
				global::System.GC.KeepAlive (updatedTrackedObjects);
				global::System.GC.KeepAlive (removedTrackedObjects);
			}
		}

		/// <java-name>
		/// com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAdvancedOverlay$Companion 
		/// </java-name>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAdvancedOverlay$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion wraps the Java nested class TrackedObjectAdvancedOverlay$Companion and
			/// exposes no callable members, only this class handle, the peer plumbing and a handle
			/// constructor.
			/// </summary>
			internal static new IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A separate table from the outer class's _members, since the $Companion class is
			/// looked up under its own JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAdvancedOverlay$Companion", typeof (Companion));

			/// <summary>
			/// Internal, so a Companion is only ever created around an existing Java object, never
			/// constructed from managed code.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
	}
}
