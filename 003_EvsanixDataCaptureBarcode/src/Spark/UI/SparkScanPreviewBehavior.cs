namespace Evsanix.DataCapture.Barcode.Spark.UI {

  /// <summary>
  /// An ENUM type determining the behavior of the camera preview.
  /// </summary>
  public enum SparkScanPreviewBehavior {

    /// <summary>
    /// Represents the Default preview behavior.
    /// </summary>
    Default,

    /// <summary>
    /// Represents the Persistent preview behavior.
    /// </summary>
    Persistent,
  }
}
