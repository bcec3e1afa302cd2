/*
 * Binds a read-only Java session for barcode finding, exposing the list of tracked barcodes and a
 * JSON serialization of the session.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android {

	[Register ("com/evsanix/datacapture/barcode/find/capture/BarcodeFindSession", "", "Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindSessionInvoker")]
	internal interface IBarcodeFindSession : IJavaObject {

		global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> TrackedBarcodes {
			// The property is get-only, so the Register attribute sits on its getter, matching the
			// Java getTrackedBarcodes method.
			[Register ("getTrackedBarcodes", "()Ljava/util/List;", "GetGetTrackedBarcodesHandler:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindSessionInvoker, BraleNia")]
			get;
		}

		/// <summary>
		/// Returns the session serialized by Java as a JSON string.
		/// </summary>
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindSessionInvoker, BraleNia")]
		string ToJson ();
	}
}
