/*
 * Lets Java call managed code through the SparkScan listener interface. The runtime wraps Java
 * implementations through the invoker type named in Register. Both callbacks receive the scan, its
 * session and the frame data as proxies.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java SparkScanListener interface, which Java calls back on.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanListener", "", "Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanListenerProxyInvoker")]
    internal interface ISparkScanListenerProxy : IJavaObject, IJavaPeerable
    {
        void OnBarcodeScanned(SparkScanProxy sparkScan, SparkScanSessionProxy session, IFrameDataProxy data);

        void OnSessionUpdated(SparkScanProxy sparkScan, SparkScanSessionProxy session, IFrameDataProxy data);
    }
}
