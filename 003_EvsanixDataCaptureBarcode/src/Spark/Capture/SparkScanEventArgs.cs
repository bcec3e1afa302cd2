/*
 * Holds the SparkScan that raised a scan event, along with its session and the frame data; the
 * listener adapters pass a null frame when the native callback has none.
 */
using System;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    public class SparkScanEventArgs : EventArgs
    {
        public SparkScan SparkScan { get; }

        public SparkScanSession Session { get; }

        public IFrameData FrameData { get; }

        public SparkScanEventArgs(SparkScan sparkScan, SparkScanSession session, IFrameData frameData)
        {
            SparkScan = sparkScan;
            Session = session;
            FrameData = frameData;
        }
    }
}
