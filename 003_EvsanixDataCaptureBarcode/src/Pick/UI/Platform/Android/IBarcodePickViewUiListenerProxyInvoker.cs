/*
 * Connects the Java UI listener's finish-button event with managed code in both directions. When
 * Java calls a managed implementer, a cached delegate or an UnmanagedCallersOnly entry turns the
 * JNI handles into managed peers and calls OnFinishButtonTapped. When managed code holds a
 * Java-side listener, this invoker forwards the call to Java as a virtual JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {
	/// <summary>
	/// Binds the Java UI listener interface; no Java callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener", DoNotGenerateAcw=true)]
	internal class IBarcodePickViewUiListenerProxyInvoker : global::Java.Lang.Object, IBarcodePickViewUiListenerProxy {
		/// <summary>
		/// One shared lookup table for this Java interface, used by the forwarding call and the
		/// threshold members.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewUiListener = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener", typeof (IBarcodePickViewUiListenerProxyInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewUiListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewUiListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewUiListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewUiListener.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java UI listener that has no managed peer.
		/// </summary>
		public IBarcodePickViewUiListenerProxyInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_onFinishButtonTapped_OnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V;
		/// <summary>
		/// The interface's connector names this getter. It creates the delegate Java calls on a
		/// managed implementer on first request and caches it.
		/// </summary>
		static Delegate GetOnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler ()
		{
			if (cb_onFinishButtonTapped_OnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V == null)
				cb_onFinishButtonTapped_OnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_);
			return cb_onFinishButtonTapped_OnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V;
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_OnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			// Waits for GC bridge processing before using references, and keeps any exception from
			// crossing into native code.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (jnienv, native__this, native_view);
			} catch (System.Exception __ex) {
				_ = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		private static void n_OnFinishButtonTapped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			// DoNotTransfer borrows the caller's references; the view may arrive as null.
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewUiListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewUiListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy> (native_view, JniHandleOwnership.DoNotTransfer);
			// Calls the managed implementation of the finish-button handler.
			__this.OnFinishButtonTapped (view);
		}

		/// <summary>
		/// Forwards a managed call to the Java listener object; a null view is passed as a Java
		/// null.
		/// </summary>
		public unsafe void OnFinishButtonTapped (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy? view)
		{
			const string __id = "onFinishButtonTapped.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Virtual JNI dispatch on this wrapper's Java instance, so the Java implementation
				// runs.
				_members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewUiListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}
	}
}
