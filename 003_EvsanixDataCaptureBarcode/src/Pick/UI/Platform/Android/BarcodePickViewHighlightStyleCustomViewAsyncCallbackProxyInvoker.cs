/*
 * Connects the Java BarcodePickViewHighlightStyleCustomViewAsyncCallback interface and managed
 * code in both directions. A managed call to OnData sends the response handle to the wrapped Java
 * object through JNI. A Java call to onData enters through the lazily built delegate, which wraps
 * the receiver and response handles as managed peers. It then calls OnData on the managed
 * implementation. Both paths share the single static member table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickViewHighlightStyleCustomViewAsyncCallback']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewAsyncCallback", DoNotGenerateAcw=true)]
	internal class IBarcodePickViewHighlightStyleCustomViewAsyncCallbackInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewAsyncCallback {

		/// <summary>
		/// Static member table for the callback interface; every JNI lookup in this class goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewAsyncCallback =
			new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewAsyncCallback", typeof (IBarcodePickViewHighlightStyleCustomViewAsyncCallbackInvoker));

		/// <summary>
		/// JNI class reference for the interface, the same value ThresholdClass returns.
		/// </summary>
		static nint java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewAsyncCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewAsyncCallback; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper represents for JNI dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewAsyncCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewAsyncCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps the handle, with transfer stating whether the JNI reference now belongs to this
		/// object.
		/// </summary>
		public IBarcodePickViewHighlightStyleCustomViewAsyncCallbackInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Holds the marshaling delegate for the Java-to-managed onData path; it stays null until
		/// first requested.
		/// </summary>
		static  global::System.Delegate? cb_onData_OnData_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewResponse__V;

		static  global::System.Delegate GetOnData_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewResponse_Handler ()
		{
			// Created once on first request and reused for later registrations.
			if (cb_onData_OnData_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewResponse__V is null)
				cb_onData_OnData_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewResponse__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnData_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewResponse_);
			return cb_onData_OnData_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewResponse__V;
		}

		static  void n_OnData_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewResponse_ (IntPtr jnienv, nint native__this, nint native_response)
		{
			// Handles are borrowed from the caller's JNI frame, so ownership stays there; the !
			// adds no null check.
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewAsyncCallback __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewHighlightStyleCustomViewAsyncCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleCustomViewResponseProxy response = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleCustomViewResponseProxy> (native_response, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed OnData of the object behind the Java receiver.
			__this.OnData (response);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickViewHighlightStyleCustomViewAsyncCallback']/method[@name='onData' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.pick.ui.BarcodePickViewHighlightStyleCustomViewResponse']]"
		public unsafe void OnData (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleCustomViewResponseProxy? response)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null response travels as a zero handle, that is, Java null.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// The signature string has to match the Java declaration: one
				// BarcodePickViewHighlightStyleCustomViewResponse argument and a void return.
				_members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyleCustomViewAsyncCallback.InstanceMethods.InvokeAbstractVoidMethod ("onData.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewResponse;)V", this, __args);
			} finally {
				// Keeps response alive until the call returns, so its Java reference stays valid
				// for the whole call.
				global::System.GC.KeepAlive (response);
			}
		}

	}

}
