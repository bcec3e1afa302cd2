/*
 * Binds a Java interface that maps one barcode data string to another.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {

	[Register ("com/evsanix/datacapture/barcode/data/BarcodeDataTransformer", "", "Evsanix.DataCapture.Barcode.Data.Platform.Android.IBarcodeDataTransformerInvoker")]
	internal interface IBarcodeDataTransformer : IJavaObject {

		/// <summary>
		/// Accepts a nullable string but declares a non-nullable return, so implementations must
		/// return a string even when the input is null.
		/// </summary>
		[Register ("transformBarcodeData", "(Ljava/lang/String;)Ljava/lang/String;", "GetTransformBarcodeData_Ljava_lang_String_Handler:Evsanix.DataCapture.Barcode.Data.Platform.Android.IBarcodeDataTransformerInvoker, BraleNia")]
		string TransformBarcodeData (string? data);
	}
}
