namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    /// <summary>
    /// A scanning mode a <see cref="SparkScanView"/> starts in: <see cref="SparkScanScanningModeDefault"/>
    /// or <see cref="SparkScanScanningModeTarget"/>.
    /// </summary>
    public interface ISparkScanScanningMode
    {
    }
}
