/*
 * Wraps a Java BarcodePickViewHighlightStyle object and exposes its only method,
 * _highlightStyleImpl, which returns a NativeBarcodePickViewHighlightStyle. A managed call goes
 * out as a JNI object call and wraps the returned local reference. A Java call comes in through
 * the cached delegate, gets the same kind of object from the managed proxy and returns it as a new
 * local reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickViewHighlightStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle", DoNotGenerateAcw=true)]
	internal class BarcodePickViewHighlightStyleProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy {

		/// <summary>
		/// Static member table for the style interface, shared by the outgoing call and the
		/// threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle =
			new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle", typeof (BarcodePickViewHighlightStyleProxyInvoker));

		/// <summary>
		/// JNI class reference for the interface, equal to what ThresholdClass returns.
		/// </summary>
		static nint java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed peer type that the
		/// base class uses when it dispatches.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps the handle; transfer says whether this object owns the reference.
		/// </summary>
		public BarcodePickViewHighlightStyleProxyInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Marshaling delegate for the Java-to-managed path, null until the getter below first
		/// builds it.
		/// </summary>
		static  global::System.Delegate? cb__highlightStyleImpl__highlightStyleImpl_Lcom_evsanix_datacapture_barcode_internal_module_pick_ui_NativeBarcodePickViewHighlightStyle_;

		static  global::System.Delegate Get_highlightStyleImplHandler ()
		{
			// Built once on first request and reused from then on.
			if (cb__highlightStyleImpl__highlightStyleImpl_Lcom_evsanix_datacapture_barcode_internal_module_pick_ui_NativeBarcodePickViewHighlightStyle_ is null)
				cb__highlightStyleImpl__highlightStyleImpl_Lcom_evsanix_datacapture_barcode_internal_module_pick_ui_NativeBarcodePickViewHighlightStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__highlightStyleImpl);
			return cb__highlightStyleImpl__highlightStyleImpl_Lcom_evsanix_datacapture_barcode_internal_module_pick_ui_NativeBarcodePickViewHighlightStyle_;
		}

		static  nint n__highlightStyleImpl (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver handle is borrowed from the JNI frame; the ! only suppresses the
			// nullable warning.
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java needs a raw handle back, so the managed result is converted into a new local
			// JNI reference for the caller.
			return JNIEnv.ToLocalJniHandle (__this._highlightStyleImpl ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.ui']/interface[@name='BarcodePickViewHighlightStyle']/method[@name='_highlightStyleImpl' and count(parameter)=0]"
		public unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle _highlightStyleImpl ()
		{
			// The call passes null for the arguments because the method takes none.
			// TransferLocalRef hands the returned local reference to the managed wrapper, and the
			// ! adds no null check.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.NativeBarcodePickViewHighlightStyle> (_members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle.InstanceMethods.InvokeAbstractObjectMethod ("_highlightStyleImpl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}

}
