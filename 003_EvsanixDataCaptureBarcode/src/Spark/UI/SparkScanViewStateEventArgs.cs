using System;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    /// <summary>
    /// The parameters of the event raised when a <see cref="SparkScanView"/> changes its state.
    /// </summary>
    public class SparkScanViewStateEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the state the view changed to.
        /// </summary>
        public SparkScanViewState State { get; }

        public SparkScanViewStateEventArgs(SparkScanViewState state)
        {
            State = state;
        }
    }
}
