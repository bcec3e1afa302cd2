/*
 * Turns Java listener callbacks into .NET events for one SparkScan. Each callback wraps the native
 * session, and the frame data when present, in managed objects. It then raises the matching
 * handler field with the managed SparkScan as sender and ignores the native SparkScanProxy
 * argument. IsEmpty reports when neither handler is set.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Spark.Capture;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android
{
    class SparkScanListenerImplementor : Java.Lang.Object, ISparkScanListenerProxy
    {
        readonly SparkScan sender;
        public EventHandler<SparkScanEventArgs> OnBarcodeScannedHandler;
        public EventHandler<SparkScanEventArgs> OnSessionUpdatedHandler;

        public SparkScanListenerImplementor(SparkScan sender)
        {
            this.sender = sender;
        }

        public void OnBarcodeScanned(SparkScanProxy sparkScan, SparkScanSessionProxy session, Core.Data.Platform.Android.IFrameDataProxy frameData)
        {
            // The native frame data is disposed when the handler returns, so the FrameData wrapper
            // must not be used after that; a null frame gives a null FrameData.
            using (frameData)
                OnBarcodeScannedHandler?.Invoke(sender, new SparkScanEventArgs(sender, new SparkScanSession(session), frameData == null ? null : new Core.Data.Platform.Android.FrameDataPlatformWrapper(frameData)));
        }

        public void OnSessionUpdated(SparkScanProxy sparkScan, SparkScanSessionProxy session, Core.Data.Platform.Android.IFrameDataProxy frameData)
        {
            using (frameData)
                OnSessionUpdatedHandler?.Invoke(sender, new SparkScanEventArgs(sender, new SparkScanSession(session), frameData == null ? null : new Core.Data.Platform.Android.FrameDataPlatformWrapper(frameData)));
        }

        /// <summary>
        /// Returns true only when both handler fields are null; a null value throws a
        /// NullReferenceException.
        /// </summary>
        public static bool IsEmpty(SparkScanListenerImplementor value)
        {
            return value.OnBarcodeScannedHandler == null &&
                value.OnSessionUpdatedHandler == null;
        }
    }
}
