using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Spark.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    // <summary>
    // A session that contains the recognized barcodes.
    // </summary>
    // Note that this object is updated from the recognition context and should not be
    // cached. Instead always read it from the non null recognition context instance.
    public class SparkScanSession
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards.
        /// </summary>
        internal ISparkScanSession Implementation { get; private set; }

        internal SparkScanSession(ISparkScanSession implementation)
        {
            Implementation = implementation.RequireNotNull(nameof(implementation));
        }

        /// <summary>
        /// Returns the barcode newly recognized in last frame processed.
        /// Note that this property should not be used directly but from registered
        /// <see cref="ISparkScanListener"/> OnBarcodeScanned implementations.
        /// </summary>
        public Barcode.Data.Barcode NewlyRecognizedBarcode =>
            Implementation.NewlyRecognizedBarcode;

        /// <summary>
        /// Empties the session and clears the tracked objects. This method will be
        /// intended to be called on resume of the application as a <see cref="SparkScan"/>
        /// needs to restart the LibrarayCore session and the tracking mechanism from 0.
        /// </summary>
        public void Reset() => Implementation.Reset();

        /// <summary>
        /// Forwarded from the native session on each read, so it reflects the latest processed
        /// frame.
        /// </summary>
        public long FrameSequenceId => Implementation.FrameSequenceId;
    }
}
