namespace Evsanix.DataCapture.Barcode.Spark.UI.Internals
{
    /// <summary>
    /// The platform side of a <see cref="SparkScanView"/>, as the container hands it out.
    /// </summary>
    internal interface ISparkScanView
    {
    }
}
