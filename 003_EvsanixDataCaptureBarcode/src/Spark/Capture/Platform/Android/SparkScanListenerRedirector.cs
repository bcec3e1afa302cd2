/*
 * Sends Java listener callbacks to a single ISparkScanListener. It passes the managed SparkScan
 * given at construction instead of the native proxy. On each call it wraps the session and the
 * optional frame data, and it disposes the native frame data once the listener returns.
 */
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Spark.Capture;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android
{
    class SparkScanListenerRedirector : Java.Lang.Object, ISparkScanListenerProxy
    {
        readonly ISparkScanListener redirector;
        readonly SparkScan mode;

        public SparkScanListenerRedirector(ISparkScanListener redirector, SparkScan mode)
        {
            // A null listener is rejected here, so the callbacks never call through null; mode is
            // not checked.
            this.redirector = redirector.RequireNotNull(nameof(redirector));
            this.mode = mode;
        }

        public void OnBarcodeScanned(SparkScanProxy sparkScan, SparkScanSessionProxy session, Core.Data.Platform.Android.IFrameDataProxy frameData)
        {
            using (frameData)
                redirector.OnBarcodeScanned(mode, new SparkScanSession(session), frameData == null ? null : new Core.Data.Platform.Android.FrameDataPlatformWrapper(frameData));
        }

        public void OnSessionUpdated(SparkScanProxy sparkScan, SparkScanSessionProxy session, Core.Data.Platform.Android.IFrameDataProxy frameData)
        {
            using (frameData)
                redirector.OnSessionUpdated(mode, new SparkScanSession(session), frameData == null ? null : new Core.Data.Platform.Android.FrameDataPlatformWrapper(frameData));
        }
    }
}
