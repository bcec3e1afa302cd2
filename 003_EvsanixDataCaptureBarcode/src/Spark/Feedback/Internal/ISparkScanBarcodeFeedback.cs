namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Internal
{
    /// <summary>
    /// The platform side common to the success and error feedback of a
    /// <see cref="SparkScanBarcodeFeedback"/>.
    /// </summary>
    internal interface ISparkScanBarcodeFeedback
    {
    }
}
