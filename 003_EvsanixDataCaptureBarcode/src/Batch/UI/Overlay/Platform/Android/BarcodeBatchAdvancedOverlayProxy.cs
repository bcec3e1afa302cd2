/*
 * Wraps a Java advanced-overlay object through JNI so that managed code can attach Android views
 * to barcodes tracked by a batch capture mode. The managed-facing members take wrapper types
 * (TrackedBarcode, Anchor, PointWithUnit), unwrap them to native proxies through Implementation or
 * ToNative, and pass them to the JNI-calling members. Those members pack object handles into
 * stack-allocated argument arrays and invoke Java methods by name-and-signature strings through
 * the static _members table shared by every instance. The Listener setter wraps a managed listener
 * in a redirector bound to Owner and installs it on the Java side through ListenerProxy, so Owner
 * should be set before Listener. Instances come from CreateProxy or FromJson, or from the runtime
 * through the handle constructor.
 */
using Android.Runtime;

using Java.Lang;
using Java.Interop;

using System;
using Evsanix.DataCapture.Core.Extensions.Android;

using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
using Evsanix.DataCapture.Barcode.Batch.Capture;
using Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Internals;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android
{
    /// <summary>
    /// Binds this managed type to the existing Java overlay class; DoNotGenerateAcw=true means no
    /// separate Java callable wrapper is produced for it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlay", DoNotGenerateAcw=true)]
    internal sealed class BarcodeBatchAdvancedOverlayProxy : TrackedObjectAdvancedOverlay, IBarcodeBatchAdvancedOverlay, IOwner<BarcodeBatchAdvancedOverlay>, IDataCaptureOverlayProxy
    {

        /// <summary>
        /// Holds the managed listener last given to Listener; the getter returns this field rather
        /// than asking Java, so it matches the Java side only while every change goes through the
        /// Listener setter.
        /// </summary>
        IBarcodeBatchAdvancedOverlayListener listener;

		/// <summary>
		/// Read when Listener is assigned and captured by the new redirector, so changing Owner
		/// afterwards does not affect a redirector that is already installed.
		/// </summary>
		public BarcodeBatchAdvancedOverlay Owner { get; set; }

		public IBarcodeBatchAdvancedOverlayListener Listener
		{
			get
			{
				return this.listener;
			}
			set
			{
				// Null clears both sides: the Java listener is set to null first, then the managed
				// field.
				if (value == null)
				{
					ListenerProxy = null;
					listener = null;
				}
				else
				{
					// The Java side receives the redirector, which forwards its callbacks to value
					// with Owner as the overlay argument, while the managed field keeps the
					// caller's original listener object.
					ListenerProxy = new BarcodeBatchAdvancedOverlayListenerRedirector(value, Owner);
					listener = value;
				}
			}
		}

		/// <summary>
		/// Unwraps the mode to its native proxy; the cast throws InvalidCastException if
		/// barcodeBatch.Implementation is not a BarcodeBatchProxy.
		/// </summary>
		public static BarcodeBatchAdvancedOverlayProxy CreateProxy(BarcodeBatch barcodeBatch, DataCaptureView view)
		{
			// Because the argument is typed BarcodeBatchProxy, overload resolution picks the JNI
			// factory further down rather than recursing into this method.
			var proxy = BarcodeBatchAdvancedOverlayProxy.CreateProxy((BarcodeBatchProxy)barcodeBatch.Implementation, view);
			return proxy;
		}

		/// <summary>
		/// Converts the managed tracked barcode and anchor to their native forms before the JNI
		/// call; the cast throws if the tracked barcode's Implementation is not a
		/// TrackedBarcodeProxy.
		/// </summary>
		public void SetAnchorForTrackedBarcode(TrackedBarcode trackedBarcode, Evsanix.DataCapture.Core.Common.Geometry.Anchor anchor)
		{
			SetAnchorForTrackedBarcodeProxy((TrackedBarcodeProxy)trackedBarcode.Implementation, anchor.ToNative());
		}

		/// <summary>
		/// Same unwrapping as the anchor setter, with the offset converted through ToNative.
		/// </summary>
		public void SetOffsetForTrackedBarcode(TrackedBarcode trackedBarcode, Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit offset)
		{
			SetOffsetForTrackedBarcodeProxy((TrackedBarcodeProxy)trackedBarcode.Implementation, offset.ToNative());
		}

		/// <summary>
		/// Only the tracked barcode needs unwrapping here, because the Android view is already a
		/// Java-backed object.
		/// </summary>
		public void SetViewForTrackedBarcode(TrackedBarcode trackedBarcode, global::Android.Views.View view)
		{
			SetViewForTrackedBarcodeProxy((TrackedBarcodeProxy)trackedBarcode.Implementation, view);
		}

		/// <summary>
		/// One member table per class, shared by all instances; it resolves every "name.signature"
		/// string below against the Java class registered for this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlay", typeof (BarcodeBatchAdvancedOverlayProxy));

		/// <summary>
		/// JNI handle of the Java class behind this proxy, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java object; transfer tells the base class
		/// how to treat the incoming reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Proxy constructor - all JNI peers require this.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Proxy constructor - all JNI peers require this.")]
		internal BarcodeBatchAdvancedOverlayProxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Talks to the Java listener directly; setting it without going through Listener leaves
		/// the managed listener field stale.
		/// </summary>
		public unsafe IBarcodeBatchAdvancedOverlayListenerProxy ListenerProxy {
			// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='getListener' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getListener", "()Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlayListener;", "")]
			get {
				const string __id = "getListener.()Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlayListener;";
				// A nonvirtual call runs the Java class's own getListener even if a Java subclass
				// overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject, which returns
				// a managed wrapper for it; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<IBarcodeBatchAdvancedOverlayListenerProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.ui.overlay.BarcodeBatchAdvancedOverlayListener']]"
			[global::Android.Runtime.RegisterAttribute ("setListener", "(Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlayListener;)V", "")]
			set {
				const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlayListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a JNI null reference, which clears the listener on the
					// Java side.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has returned, so its
					// handle cannot be released while Java still uses it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Unlike the listener property, both accessors here use virtual (abstract) dispatch, so a
		/// Java override of the getter or setter is honored.
		/// </summary>
		public unsafe bool ShouldShowScanAreaGuides {
			// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='getShouldShowScanAreaGuides' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getShouldShowScanAreaGuides", "()Z", "")]
			get {
				const string __id = "getShouldShowScanAreaGuides.()Z";
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='setShouldShowScanAreaGuides' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("setShouldShowScanAreaGuides", "(Z)V", "")]
			set {
				const string __id = "setShouldShowScanAreaGuides.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed directly as a JNI boolean argument; no object handle or
				// KeepAlive is needed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='_anchorForTrackedObject' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.data.TrackedBarcode']]"
		[global::Android.Runtime.RegisterAttribute ("_anchorForTrackedObject", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
		unsafe AnchorProxy _anchorForTrackedObject (TrackedBarcodeProxy trackedObject)
		{
			// Asks the Java side for the anchor of one tracked barcode and wraps the returned
			// object as an AnchorProxy; a null trackedObject is sent as JNI null.
			try {
				const string __id = "_anchorForTrackedObject.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((trackedObject == null) ? IntPtr.Zero : trackedObject.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<AnchorProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (trackedObject);
			}
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='_dataCaptureOverlayImpl' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("_dataCaptureOverlayImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "")]
		public new unsafe NativeDataCaptureOverlay _dataCaptureOverlayImpl ()
		{
			// Returns the Java native-overlay object wrapped as NativeDataCaptureOverlay; declared
			// with new, so it hides rather than overrides the base member of the same name.
			const string __id = "_dataCaptureOverlayImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<NativeDataCaptureOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='_offsetForTrackedObject' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.data.TrackedBarcode'] and parameter[2][@type='android.view.View']]"
		[global::Android.Runtime.RegisterAttribute ("_offsetForTrackedObject", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
		unsafe PointWithUnitProxy _offsetForTrackedObject (TrackedBarcodeProxy trackedObject, global::Android.Views.View view)
		{
			// Asks the Java side for the offset of a tracked barcode's view, passing both the
			// barcode and the view, and wraps the result as a PointWithUnitProxy.
			try {
				const string __id = "_offsetForTrackedObject.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((trackedObject == null) ? IntPtr.Zero : trackedObject.Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<PointWithUnitProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive because both of their handles were passed into the
				// Java call.
				GC.KeepAlive (trackedObject);
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='_viewForTrackedObject' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.data.TrackedBarcode']]"
		[global::Android.Runtime.RegisterAttribute ("_viewForTrackedObject", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Landroid/view/View;", "")]
		unsafe global::Android.Views.View _viewForTrackedObject (TrackedBarcodeProxy trackedObject)
		{
			// Asks the Java side which Android view belongs to a tracked barcode and returns it as
			// a managed View wrapper, or null if Java returns null.
			try {
				const string __id = "_viewForTrackedObject.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Landroid/view/View;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((trackedObject == null) ? IntPtr.Zero : trackedObject.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (trackedObject);
			}
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='clearTrackedBarcodeViews' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("clearTrackedBarcodeViews", "()V", "")]
		public unsafe void ClearTrackedBarcodeViews ()
		{
			// Takes no arguments and uses a nonvirtual call, like the other setters that change
			// per-barcode state.
			const string __id = "clearTrackedBarcodeViews.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatch'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("fromJson", "(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlay;", "")]
		public static unsafe BarcodeBatchAdvancedOverlayProxy FromJson (BarcodeBatchProxy mode, string jsonData)
		{
			// Creates a Java string local reference from the JSON text; it is deleted in the
			// finally block so the reference is released even when the Java call throws.
			IntPtr native_jsonData = JNIEnv.NewString (jsonData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : mode.Handle);
				__args [1] = new JniArgumentValue (native_jsonData);
				// A static call, so no instance is involved; Java builds a new overlay from the
				// mode and the JSON text, and the result is wrapped as a proxy.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlay;", __args);
				return global::Java.Lang.Object.GetObject<BarcodeBatchAdvancedOverlayProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are limited per JNI frame, so the string reference is freed
				// explicitly instead of waiting for the frame to end.
				JNIEnv.DeleteLocalRef (native_jsonData);
				GC.KeepAlive (mode);
			}
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.capture.BarcodeBatch'] and parameter[2][@type='com.evsanix.datacapture.core.ui.DataCaptureView']]"
		[global::Android.Runtime.RegisterAttribute ("newInstance", "(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlay;", "")]
		public static unsafe BarcodeBatchAdvancedOverlayProxy CreateProxy (BarcodeBatchProxy mode, DataCaptureView view)
		{
			// Calls the Java static newInstance factory with the mode and the view; a null
			// argument is passed as JNI null rather than rejected here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : mode.Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchAdvancedOverlay;", __args);
				return global::Java.Lang.Object.GetObject<BarcodeBatchAdvancedOverlayProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (mode);
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='setAnchorForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.data.TrackedBarcode'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
		[global::Android.Runtime.RegisterAttribute ("setAnchorForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
		public unsafe void SetAnchorForTrackedBarcodeProxy (TrackedBarcodeProxy trackedBarcode, AnchorProxy anchor)
		{
			// Hands the barcode and anchor handles to the Java setter through a nonvirtual call;
			// null arguments are passed as JNI null.
			try {
				const string __id = "setAnchorForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : trackedBarcode.Handle);
				__args [1] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (trackedBarcode);
				GC.KeepAlive (anchor);
			}
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='setOffsetForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.data.TrackedBarcode'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[global::Android.Runtime.RegisterAttribute ("setOffsetForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
		public unsafe void SetOffsetForTrackedBarcodeProxy (TrackedBarcodeProxy trackedBarcode, PointWithUnitProxy offset)
		{
			// Same pattern as the anchor setter, passing an offset proxy handle instead.
			try {
				const string __id = "setOffsetForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : trackedBarcode.Handle);
				__args [1] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (trackedBarcode);
				GC.KeepAlive (offset);
			}
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='setViewForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.batch.data.TrackedBarcode'] and parameter[2][@type='android.view.View']]"
		[global::Android.Runtime.RegisterAttribute ("setViewForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Landroid/view/View;)V", "")]
		public unsafe void SetViewForTrackedBarcodeProxy (TrackedBarcodeProxy trackedBarcode, global::Android.Views.View view)
		{
			// Same pattern, passing the Android view's handle; a null view is sent as JNI null.
			try {
				const string __id = "setViewForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Landroid/view/View;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : trackedBarcode.Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (trackedBarcode);
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("updateFromJson", "(Ljava/lang/String;)V", "")]
		public unsafe void UpdateFromJson (string jsonData)
		{
			// Like FromJson, the JSON string is passed as a local reference that is freed in
			// finally; this call changes the existing overlay instead of creating one and uses
			// virtual dispatch.
			IntPtr native_jsonData = JNIEnv.NewString (jsonData);
			try {
				const string __id = "updateFromJson.(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonData);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonData);
			}
		}

        /// <summary>
        /// ThresholdClass and ThresholdType give the runtime base class this type's Java class
        /// handle and managed type from the shared member table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Exposes the shared member table to the runtime base class, so it uses the same method
        /// lookups as this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;
    }

}
