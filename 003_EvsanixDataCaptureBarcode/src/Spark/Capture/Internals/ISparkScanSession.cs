/*
 * Internal Spark session contract with Reset, a nullable newly recognized barcode, and the frame
 * sequence id.
 */
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Internals {
  internal interface ISparkScanSession : IOwner<SparkScanSession> {
    void Reset();

    #nullable enable
    Barcode.Data.Barcode? NewlyRecognizedBarcode { get; }
    #nullable restore

    long FrameSequenceId { get; }
  }
}
