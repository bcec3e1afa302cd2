namespace Evsanix.DataCapture.Barcode.Spark.UI {

  /// <summary>
  /// An ENUM type determining the scanning behavior.
  /// </summary>
  public enum SparkScanScanningBehavior {

    /// <summary>
    /// Represents the Single scanning behavior.
    /// </summary>
    Single,

    /// <summary>
    /// Represents the Continuous scanning behavior.
    /// </summary>
    Continuous,
  }
}
