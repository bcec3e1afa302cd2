/*
 * Connects the Java BarcodePickViewHighlightStyleAsyncCallback interface and managed code in both
 * directions. A managed call to OnDataProxy reaches the wrapped Java object through a JNI call on
 * its handle. A Java call to onData comes in through the cached native delegate. That delegate
 * turns the raw handles back into managed peers and calls OnDataProxy on the managed object behind
 * the Java receiver. Every JNI lookup in the class goes through the one static member table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickViewHighlightStyleAsyncCallback']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncCallback", DoNotGenerateAcw=true)]
	internal class BarcodePickViewHighlightStyleAsyncCallbackProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncCallbackProxy {

		/// <summary>
		/// Static member table for the Java interface; the JNI call and the threshold properties
		/// below all read it.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncCallback =
			new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncCallback", typeof (BarcodePickViewHighlightStyleAsyncCallbackProxyInvoker));

		/// <summary>
		/// JNI class reference for the interface, the same handle ThresholdClass returns.
		/// </summary>
		static nint java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncCallback; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the binding base class the Java class and the
		/// managed type this wrapper stands for when it dispatches through JNI.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts the handle as the base class does; transfer says who owns the JNI reference
		/// afterwards.
		/// </summary>
		public BarcodePickViewHighlightStyleAsyncCallbackProxyInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached marshaling delegate, null until the handler getter below first runs.
		/// </summary>
		static  global::System.Delegate? cb_onData_OnDataProxy_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleResponse__V;

		static  global::System.Delegate GetOnDataProxy_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleResponse_Handler ()
		{
			// Built on the first request and reused after that, so n_OnDataProxy is wrapped only
			// once.
			if (cb_onData_OnDataProxy_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleResponse__V is null)
				cb_onData_OnDataProxy_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleResponse__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDataProxy_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleResponse_);
			return cb_onData_OnDataProxy_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleResponse__V;
		}

		static  void n_OnDataProxy_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleResponse_ (IntPtr jnienv, nint native__this, nint native_result)
		{
			// Receiver and argument are looked up with DoNotTransfer because their JNI references
			// belong to the caller's frame; the ! only silences the nullable warning and adds no
			// check.
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncCallbackProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleAsyncCallbackProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleResponseProxy result = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleResponseProxy> (native_result, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to whichever managed implementation sits behind the Java receiver.
			__this.OnDataProxy (result);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickViewHighlightStyleAsyncCallback']/method[@name='onData' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.ui.BarcodePickViewHighlightStyleResponse']]"
		public unsafe void OnDataProxy (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleResponseProxy? result)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// The signature string must match the Java method exactly: one
				// BarcodePickViewHighlightStyleResponse argument and a void return.
				_members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleAsyncCallback.InstanceMethods.InvokeAbstractVoidMethod ("onData.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse;)V", this, __args);
			} finally {
				// Keeps result reachable until the JNI call returns, so its Java reference is not
				// released while Java still reads the argument.
				global::System.GC.KeepAlive (result);
			}
		}

	}

}
