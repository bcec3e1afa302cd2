/*
 * Binds a Java annotation interface for barcodes in the AR view. CreateView yields an optional
 * Android View. Update takes an Android View together with two quadrilaterals: the barcode's
 * location and the highlight view's location. Each method is tied by its JNI signature to a Java
 * method and reached through the registered invoker class.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android {

	[Register ("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotation", "", "Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProxyInvoker")]
	internal interface IBarcodeArAnnotationProxy : IJavaObject {

		/// <summary>
		/// The return is nullable, so callers must handle a null View. The JNI signature takes no
		/// arguments.
		/// </summary>
		[Register ("createView", "()Landroid/view/View;", "GetCreateViewHandler:Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProxyInvoker, BraleNia")]
		global::Android.Views.View? CreateView ();

		/// <summary>
		/// Per the JNI signature, the barcode quadrilateral comes first, then the highlight-view
		/// quadrilateral, then the View, and the method returns void. The managed parameter order
		/// must match.
		/// </summary>
		[Register ("update", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Landroid/view/View;)V", "GetUpdate_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Landroid_view_View_Handler:Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProxyInvoker, BraleNia")]
		void Update (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy barcodeLocation, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy highlightViewLocation, global::Android.Views.View view);
	}
}
