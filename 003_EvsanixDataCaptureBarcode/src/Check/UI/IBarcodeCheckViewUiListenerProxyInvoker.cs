/*
 * Wraps a Java object that implements BarcodeCheckViewUiListener so .NET can call it, and also
 * carries the native callback through which Java calls a managed implementation. The constructor
 * first checks that the handle is an instance of the interface. It then keeps a global reference
 * to the object's concrete class, which Dispose releases. OnHighlightForBarcodeTapped looks up its
 * method ID once per instance against that class and invokes it through JNI. In the other
 * direction, the static n_ method turns the raw JNI handles it receives into managed peers and
 * forwards them to the managed listener.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Check.UI;

[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewUiListener", DoNotGenerateAcw=true)]
internal class IBarcodeCheckViewUiListenerProxyInvoker : global::Java.Lang.Object, IBarcodeCheckViewUiListenerProxy
{
	private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewUiListener", typeof(IBarcodeCheckViewUiListenerProxyInvoker));
	/// <summary>
	/// Global reference to the concrete runtime class of the wrapped object, not the interface.
	/// Method IDs are looked up against it, and it must be freed in Dispose.
	/// </summary>
	private IntPtr class_ref;
	/// <summary>
	/// Handle of the interface class itself, used by Validate for the instance check.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Returns the concrete class obtained in the constructor.
		get { return class_ref; }
	}
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
	/// <summary>
	/// Hides the base GetObject so callers get the result typed as the listener interface.
	/// </summary>
	public new static IBarcodeCheckViewUiListenerProxy? GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IBarcodeCheckViewUiListenerProxy> (handle, transfer);
	}
	/// <summary>
	/// Runs inside the base-constructor argument, so a handle of the wrong type throws
	/// InvalidCastException before the wrapper takes ownership of it. The message names the actual
	/// class.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.check.ui.BarcodeCheckViewUiListener"));
		return handle;
	}

	/// <summary>
	/// Zeroing class_ref after deleting it means a second Dispose call does not delete the same
	/// global reference twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IBarcodeCheckViewUiListenerProxyInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference. It is promoted to a global reference that
		// outlives this call, and the local one is freed at once.
		IntPtr local_ref  = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
		class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Static cache of the delegate handed to JNI for the Java-to-managed callback. Holding it in a
	/// static field keeps it from being garbage-collected while native code can still call it.
	/// </summary>
	static Delegate? cb_onHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Landroid_view_View_;
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'IBarcodeCheckViewUiListenerProxyInvoker.GetOnHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Landroid_view_View_Handler()' is unsupported on: 'ios'
	/// <summary>
	/// Creates the delegate on first request and returns the same one afterwards. JNINativeWrapper
	/// wraps the n_ method so exceptions raised in managed code go through the runtime's handling.
	/// </summary>
	static Delegate GetOnHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Landroid_view_View_Handler ()
	{
		if (cb_onHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Landroid_view_View_ == null)
			cb_onHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Landroid_view_View_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Landroid_view_View_);
		return cb_onHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Landroid_view_View_;
	}

	/// <summary>
	/// Entry point for calls coming from Java. Each handle is resolved with DoNotTransfer because
	/// Java still owns those references. highlightView may be null, and the call is dispatched to
	/// the managed object bound to native__this.
	/// </summary>
	static void n_OnHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCheck, IntPtr native_barcode, IntPtr native_highlight, IntPtr native_highlightView)
	{
		var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Check.UI.IBarcodeCheckViewUiListenerProxy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var barcodeCheck = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckProxy> (native_barcodeCheck, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var barcode = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> (native_barcode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var highlight = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProxy> (native_highlight, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var highlightView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_highlightView, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.OnHighlightForBarcodeTapped (barcodeCheck, barcode, highlight, highlightView);
	}
#pragma warning restore CA1416

	/// <summary>
	/// Per-instance method ID cache. It stays zero until the first call resolves it.
	/// </summary>
	IntPtr id_onHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Landroid_view_View_;
	/// <summary>
	/// Calls the Java implementation of the listener, resolving the method ID lazily against the
	/// concrete class held in class_ref.
	/// </summary>
	public unsafe void OnHighlightForBarcodeTapped (global::Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckProxy barcodeCheck, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode, global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProxy? highlight, global::Android.Views.View? highlightView)
	{
		if (id_onHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Landroid_view_View_ == IntPtr.Zero)
			id_onHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onHighlightForBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheck;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlight;Landroid/view/View;)V");
		// Four argument slots on the stack, in the same order as the Java signature.
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (barcodeCheck);
		__args [1] = new JValue (barcode);
		__args [2] = new JValue (highlight);
		__args [3] = new JValue (highlightView);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_check_capture_BarcodeCheck_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Landroid_view_View_, __args);
	}

}
