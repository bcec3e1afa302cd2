/*
 * Connects the Java BarcodePickViewHighlightStyleAsyncProvider interface, which takes a highlight
 * style request together with a callback. A managed call to StyleForRequest passes both objects as
 * JNI handles to the wrapped Java object. The reverse path starts at the UnmanagedCallersOnly
 * entry point. It waits for GC bridge work, forwards to n_StyleForRequest, and reports any managed
 * exception instead of letting it cross into Java. n_StyleForRequest then rebuilds the managed
 * peers and calls StyleForRequest on the managed provider. The method returns void, so any answer
 * can only travel back through the callback.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickViewHighlightStyleAsyncProvider']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider", DoNotGenerateAcw=true)]
	internal class BarcodePickViewHighlightStyleAsyncProviderProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxy {

		/// <summary>
		/// Static member table for the provider interface; the outgoing call and the threshold
		/// properties all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncProvider =
			new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider", typeof (BarcodePickViewHighlightStyleAsyncProviderProxyInvoker));

		/// <summary>
		/// JNI class reference for the interface, equal to the handle ThresholdClass returns.
		/// </summary>
		static nint java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncProvider; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed peer type
		/// this wrapper represents, which the binding base class uses when it dispatches.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps the given handle; transfer decides whether this object now owns the JNI reference.
		/// </summary>
		public BarcodePickViewHighlightStyleAsyncProviderProxyInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Native code can call this method directly as a function pointer, and managed code cannot
		/// call it. An exception escaping it would cross the native boundary, so everything runs
		/// inside the catch below.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_StyleForRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncCallback__mm_wrapper (System.IntPtr jnienv, IntPtr native__this, nint native_request, nint native__callback)
		{
			// Blocks until any running GC bridge pass has finished, so the peer lookups that
			// follow work on a settled object graph.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();

			try {
				n_StyleForRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncCallback_ (jnienv, native__this, native_request, native__callback);
			} catch (global::System.Exception __e) {
				IntPtr __r;
				__r = jnienv;
				// The exception goes to the Android runtime's unhandled-exception handling, and
				// Java gets no value back.
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		static Delegate? cb_styleForRequest_StyleForRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncCallback__V;

		static  void n_StyleForRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleRequest_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncCallback_ (IntPtr jnienv, nint native__this, nint native_request, nint native__callback)
		{
			// All three handles are borrowed from the JNI frame, hence DoNotTransfer; the !
			// suppresses only the nullable warning and checks nothing.
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncProviderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleRequestProxy request = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleRequestProxy> (native_request, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncCallbackProxy callback = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncCallbackProxy> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// The managed provider gets the request and the callback, which is its only way to
			// deliver a result because the method is void.
			__this.StyleForRequest (request, callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickViewHighlightStyleAsyncProvider']/method[@name='styleForRequest' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.ui.BarcodePickViewHighlightStyleRequest'] and parameter[2][@type='com.evsanix.datacapture.barcode.pick.ui.BarcodePickViewHighlightStyleAsyncCallback']]"
		public unsafe void StyleForRequest (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleRequestProxy? request, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncCallbackProxy? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null request or callback becomes a zero handle, which Java reads as null.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The signature must match the Java method exactly: a request, then a callback,
				// with a void return.
				_members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncProvider.InstanceMethods.InvokeAbstractVoidMethod ("styleForRequest.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncCallback;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the call returns, so neither Java reference
				// is freed mid-call.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}

	}

}
