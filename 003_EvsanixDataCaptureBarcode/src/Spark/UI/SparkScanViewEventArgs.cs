using System;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    /// <summary>
    /// The parameters of the events raised when a button of a <see cref="SparkScanView"/> is tapped.
    /// </summary>
    public class SparkScanViewEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the view whose button was tapped.
        /// </summary>
        public SparkScanView View { get; }

        public SparkScanViewEventArgs(SparkScanView view)
        {
            View = view;
        }
    }
}
