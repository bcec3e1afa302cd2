/*
 * Empty abstract base shared by the success and error feedback classes.
 */
namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    public abstract class SparkScanBarcodeFeedback
    {
        protected SparkScanBarcodeFeedback()
        {
        }
    }
}
