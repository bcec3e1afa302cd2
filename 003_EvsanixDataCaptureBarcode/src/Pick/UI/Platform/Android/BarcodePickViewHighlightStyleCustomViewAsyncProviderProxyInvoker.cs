/*
 * Connects the Java BarcodePickViewHighlightStyleCustomViewProvider interface, which takes a
 * highlight style request and a custom-view callback. A managed call to CustomViewForRequest sends
 * both handles to the wrapped Java object. The reverse path starts at the UnmanagedCallersOnly
 * entry point. It waits for GC bridge processing, calls n_CustomViewForRequest, and hands any
 * managed exception to the runtime instead of letting it reach Java. n_CustomViewForRequest
 * rebuilds the managed peers and calls CustomViewForRequest on the managed provider. The method is
 * void, so a result can only come back through the callback.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickViewHighlightStyleCustomViewProvider']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewProvider", DoNotGenerateAcw=true)]
	internal class IBarcodePickViewHighlightStyleCustomViewProviderProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewProviderProxy {

		/// <summary>
		/// Static member table for the provider interface; the outgoing call and the threshold
		/// properties use it.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewProvider =
			new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewProvider", typeof (IBarcodePickViewHighlightStyleCustomViewProviderProxyInvoker));

		/// <summary>
		/// JNI class reference for the interface, the same handle as ThresholdClass.
		/// </summary>
		static nint java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewProvider; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the binding base class the Java class and the
		/// managed type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps the handle; transfer decides who owns the JNI reference afterwards.
		/// </summary>
		public IBarcodePickViewHighlightStyleCustomViewProviderProxyInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Native code can call this method directly, and managed code cannot call it. Exceptions
		/// must not cross back into native code, so the body is wrapped in a catch.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_CustomViewForRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewAsyncCallback__mm_wrapper (System.IntPtr jnienv, IntPtr native__this, nint native_request, nint native__callback)
		{
			// Waits until any GC bridge pass is over before managed peers are looked up.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();

			try {
				n_CustomViewForRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewAsyncCallback_ (jnienv, native__this, native_request, native__callback);
			} catch (global::System.Exception __e) {
				IntPtr __r;
				__r = jnienv;
				// The exception is passed to the Android runtime's unhandled-exception handling;
				// the Java caller gets no value back.
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		static Delegate? cb_customViewForRequest_CustomViewForRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewAsyncCallback__V;

		static  void n_CustomViewForRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewAsyncCallback_ (IntPtr jnienv, nint native__this, nint native_request, nint native__callback)
		{
			// Receiver, request and callback handles are borrowed from the JNI frame, so
			// DoNotTransfer leaves their ownership with Java; the ! performs no check.
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewProviderProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewProviderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleRequestProxy request = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleRequestProxy> (native_request, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewAsyncCallback callback = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewAsyncCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// The managed provider gets the request and the callback it can answer through, since
			// the method returns nothing.
			__this.CustomViewForRequest (request, callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickViewHighlightStyleCustomViewProvider']/method[@name='customViewForRequest' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.ui.BarcodePickViewHighlightStyleRequest'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.ui.BarcodePickViewHighlightStyleCustomViewAsyncCallback']]"
		public unsafe void CustomViewForRequest (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleRequestProxy? request, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewAsyncCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments are passed as zero handles, which Java sees as null.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The signature must match the Java method: a request and a custom-view callback,
				// with a void return.
				_members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewProvider.InstanceMethods.InvokeAbstractVoidMethod ("customViewForRequest.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewAsyncCallback;)V", this, __args);
			} finally {
				// Both arguments are kept alive until the JNI call finishes, so their references
				// cannot be released during it.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}

	}

}
