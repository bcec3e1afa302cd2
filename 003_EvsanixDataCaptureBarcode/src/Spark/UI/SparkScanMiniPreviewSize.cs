namespace Evsanix.DataCapture.Barcode.Spark.UI {

  /// <summary>
  /// An ENUM type determining the size of the camera preview in expanded mode.
  /// </summary>
  public enum SparkScanMiniPreviewSize {

    /// <summary>
    /// Represents the regular mini preview size.
    /// </summary>
    Regular,

    /// <summary>
    /// Represents the expanded mini preview size.
    /// </summary>
    Expanded,
  }
}
