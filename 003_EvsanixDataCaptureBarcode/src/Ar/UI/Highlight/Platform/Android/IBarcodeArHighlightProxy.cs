/*
 * Binds the Java highlight interface, which has two operations: create a view, and update a view
 * with a quadrilateral barcode location. The invoker forwards managed CreateView and Update calls
 * to the Java object by JNI signature. Static n_ handlers receive Java calls aimed at managed
 * implementations, wrap the handles and forward them. Their delegates are created on first request
 * and then cached.
 */
#pragma warning disable 1591
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.highlight']/interface[@name='BarcodeArHighlight']"
	[Register ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlight", DoNotGenerateAcw=true)]
	internal partial class IBarcodeArHighlightProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy {

		/// <summary>
		/// JNI class handle of the highlight interface, taken from the peer table at the end of the
		/// class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes base-class JNI lookups to the highlight table; the threshold properties below
		/// report the same Java class and this managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java highlight object; transfer decides whether this wrapper takes
		/// ownership of the handle.
		/// </summary>
		public IBarcodeArHighlightProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cache slot for the createView delegate; null until first requested.
		/// </summary>
		static Delegate? cb_createView_CreateView_Landroid_view_View_;

		/// <summary>
		/// Builds the delegate around n_CreateView on first call, then returns the stored instance.
		/// </summary>
		static Delegate GetCreateViewHandler ()
		{
			if (cb_createView_CreateView_Landroid_view_View_ == null)
				cb_createView_CreateView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateView);
			return cb_createView_CreateView_Landroid_view_View_;
		}

		/// <summary>
		/// Runs when Java calls createView on a managed highlight. The managed view is converted
		/// into a new local JNI reference, which becomes the return value Java receives.
		/// </summary>
		static IntPtr n_CreateView (IntPtr jnienv, IntPtr native__this)
		{
			global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateView ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.highlight']/interface[@name='BarcodeArHighlight']/method[@name='createView' and count(parameter)=0]"
		public unsafe global::Android.Views.View? CreateView ()
		{
			// The signature takes no arguments and returns an android.view.View.
			const string __id = "createView.()Landroid/view/View;";
			try {
				// The argument pointer is null because createView has no parameters.
				var __rm = _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference; a null Java result yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache slot for the update delegate; null until first requested.
		/// </summary>
		static Delegate? cb_update_Update_Landroid_view_View_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral__V;

		/// <summary>
		/// Builds the delegate around the update handler on first call, then reuses it.
		/// </summary>
		static Delegate GetUpdate_Landroid_view_View_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Handler ()
		{
			if (cb_update_Update_Landroid_view_View_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral__V == null)
				cb_update_Update_Landroid_view_View_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Update_Landroid_view_View_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_);
			return cb_update_Update_Landroid_view_View_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral__V;
		}

		/// <summary>
		/// Runs when Java calls update on a managed highlight. It wraps the view and quadrilateral
		/// handles without taking ownership and forwards both.
		/// </summary>
		static void n_Update_Landroid_view_View_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_barcodeLocation)
		{
			global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy? barcodeLocation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy> (native_barcodeLocation, JniHandleOwnership.DoNotTransfer);
			__this.Update (view, barcodeLocation);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.highlight']/interface[@name='BarcodeArHighlight']/method[@name='update' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.Quadrilateral']]"
		public unsafe void Update (global::Android.Views.View? view, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy? barcodeLocation)
		{
			const string __id = "update.(Landroid/view/View;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)V";
			try {
				// Two slots, in Java parameter order: view first, then barcode location; a null
				// value becomes a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((barcodeLocation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeLocation).Handle);
				_members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java returns, so their handles remain valid
				// for the duration of the call.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (barcodeLocation);
			}
		}
		/// <summary>
		/// Peer table for the highlight interface, shared by every member of this invoker.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlight", typeof (IBarcodeArHighlightProxyInvoker));

	}
}
