/*
 * Per-barcode feedback hook; the nullable return type allows returning null.
 */
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback {

  public interface ISparkScanFeedbackDelegate {
    #nullable enable
    SparkScanBarcodeFeedback? GetFeedbackForBarcode(Barcode.Data.Barcode barcode);
    #nullable restore
  }
}
