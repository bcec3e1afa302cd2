/*
 * Binds a Java highlight interface for the AR view. CreateView yields an optional Android View,
 * and Update receives a View plus the barcode's quadrilateral location.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android {

	[Register ("com/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlight", "", "Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxyInvoker")]
	internal interface IBarcodeArHighlightProxy : IJavaObject {

		/// <summary>
		/// The return is nullable, so callers must handle a null View.
		/// </summary>
		[Register ("createView", "()Landroid/view/View;", "GetCreateViewHandler:Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxyInvoker, BraleNia")]
		global::Android.Views.View? CreateView ();

		/// <summary>
		/// Here the View comes before the quadrilateral, the reverse of the order used by the
		/// annotation binding's Update.
		/// </summary>
		[Register ("update", "(Landroid/view/View;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)V", "GetUpdate_Landroid_view_View_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Handler:Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxyInvoker, BraleNia")]
		void Update (global::Android.Views.View view, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy barcodeLocation);
	}
}
