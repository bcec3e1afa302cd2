/*
 * Declares the managed binding of a Java barcode filter interface. Its attributes tie the type and
 * its single method to a Java name, a JNI signature and an invoker class.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android {

	[Register ("com/evsanix/datacapture/barcode/ar/capture/BarcodeArFilter", "", "Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.IBarcodeArFilterInvoker")]
	internal interface IBarcodeArFilter : IJavaObject {

		/// <summary>
		/// Takes and returns a Java List of barcodes, surfaced on the managed side as typed lists
		/// of barcode proxies.
		/// </summary>
		[Register ("filterBarcodes", "(Ljava/util/List;)Ljava/util/List;", "GetFilterBarcodes_Ljava_util_List_Handler:Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.IBarcodeArFilterInvoker, BraleNia")]
		global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> FilterBarcodes (global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> barcodes);
	}
}
