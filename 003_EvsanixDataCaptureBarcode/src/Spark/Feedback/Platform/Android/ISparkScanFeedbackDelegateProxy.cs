using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Spark.Feedback;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android {
  // The IJavaObject implementation for this interface will be generated.
  // This non-generic interface is used whenever an instance of this specific interface is expected,
  // rather than a derived type or a custom implementation of this interface.
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/interface[@name='SparkScanFeedbackDelegate']"
  [Register ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate", "", "Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.ISparkScanFeedbackDelegateProxyInvoker")]
  internal interface ISparkScanFeedbackDelegateProxy : IJavaObject {

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/interface[@name='SparkScanFeedbackDelegate']/method[@name='getFeedbackForBarcode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Barcode']]"
    [Register ("getFeedbackForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback;", "GetGetFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_Handler:Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.ISparkScanFeedbackDelegateProxyInvoker, BraleNia")]
    SparkScanBarcodeFeedbackProxy GetFeedbackForBarcode (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode);
  }
}
