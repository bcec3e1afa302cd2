/*
 * Wraps a Java pick-mode overlay so managed code can create one from an Android context, a
 * BarcodePick and its view settings, and then call into it. Every call follows the same path. A
 * method ID is looked up by JNI name and signature through the shared _members table. Managed
 * arguments become raw handles, with null becoming a Java null. The Java method then runs
 * nonvirtually on this object, and the arguments are kept alive until it returns. Returned Java
 * objects are mapped back to managed wrappers that take over the local reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI {
	[Register ("com/evsanix/datacapture/barcode/internal/module/pick/ui/BarcodePickBasicOverlay", DoNotGenerateAcw=true)]
	internal sealed class BarcodePickBasicOverlay : Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ViewBasedDataCaptureOverlay, global::Evsanix.DataCapture.Core.UI.Overlay.Platform.Android.IDataCaptureOverlayProxy {
		/// <summary>
		/// Shared lookup table for the Java class and its method IDs; every call below goes through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/pick/ui/BarcodePickBasicOverlay", typeof (BarcodePickBasicOverlay));

		/// <summary>
		/// Handle of the Java class reference held by _members.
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

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		internal BarcodePickBasicOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base receives a zero handle, so no Java object exists until the body below creates
		/// one.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings;)V", "")]
		public unsafe BarcodePickBasicOverlay (global::Android.Content.Context? p0, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? p1, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewSettingsProxy? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings;)V";
			try {
				// Three argument slots on the stack; a null managed argument becomes a zero
				// handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// StartCreateInstance yields the new Java object's reference, and SetHandle adopts
				// that local reference so this wrapper owns it. Only then does
				// FinishCreateInstance complete construction, so the wrapper is already bound when
				// it runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed arguments reachable until the JNI call is over, so their
				// handles stay valid while Java uses them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		[Register ("_cleanupViews", "()V", "")]
		public sealed override unsafe void _cleanupViews ()
		{
			// Invoked nonvirtually: the BarcodePickBasicOverlay body of this Java method runs, not
			// an override in some Java subclass. It takes no arguments, so null is passed.
			const string __id = "_cleanupViews.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("_dataCaptureOverlayImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay? _dataCaptureOverlayImpl ()
		{
			const string __id = "_dataCaptureOverlayImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
			try {
				// TransferLocalRef hands the returned local reference to the resulting wrapper, so
				// none is left behind; a null Java result gives null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("_setDataCaptureView", "(Lcom/evsanix/datacapture/core/ui/DataCaptureView;)V", "")]
		public override unsafe void _setDataCaptureView (global::Evsanix.DataCapture.Core.UI.DataCaptureView? p0)
		{
			// A null view is sent to Java as null; the view is kept alive until the call returns.
			const string __id = "_setDataCaptureView.(Lcom/evsanix/datacapture/core/ui/DataCaptureView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("a", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings;)V", "")]
		public unsafe void A (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewSettingsProxy? p0)
		{
			// Passes new view settings to the Java object, with the same null and keep-alive
			// handling as the constructor arguments.
			const string __id = "a.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
