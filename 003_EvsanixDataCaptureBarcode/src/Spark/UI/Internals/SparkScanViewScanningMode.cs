/*
 * Two read-only scanning mode contracts, target and default, each pairing a scanning behavior with
 * a preview behavior; the target one has no modifier, so it is internal by default.
 */
using Evsanix.DataCapture.Barcode.Spark.UI;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Internals {
  #nullable enable
  interface ISparkScanScanningModeTarget : IOwner<SparkScanScanningModeTarget> {
    SparkScanScanningBehavior ScanningBehavior { get; }

    SparkScanPreviewBehavior PreviewBehavior { get; }
  }

  internal interface ISparkScanScanningModeDefault: IOwner<SparkScanScanningModeDefault> {
    SparkScanScanningBehavior ScanningBehavior { get; }

    SparkScanPreviewBehavior PreviewBehavior { get; }
  }
}
