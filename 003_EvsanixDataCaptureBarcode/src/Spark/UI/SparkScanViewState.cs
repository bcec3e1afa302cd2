/*
 * States of the Spark view; the implicit values give Active 0 and Initial 4.
 */
namespace Evsanix.DataCapture.Barcode.Spark.UI {
  public enum SparkScanViewState {
    Active, 
    Error,
    Idle,
    Inactive,
    Initial,
  }
}
