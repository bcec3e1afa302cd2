/*
 * SparkScan callbacks for a scanned barcode and for a session update, each given the session and
 * frame data.
 */
using Java.Interop;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Spark.Capture {
  public interface ISparkScanListener {
    void OnBarcodeScanned(SparkScan sparkScan, SparkScanSession session, IFrameData frameData);

    void OnSessionUpdated(SparkScan sparkScan, SparkScanSession session, IFrameData frameData);
  }
}
