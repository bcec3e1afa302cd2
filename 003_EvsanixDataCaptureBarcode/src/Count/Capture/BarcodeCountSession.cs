namespace Evsanix.DataCapture.Barcode.Count.Capture {
    using Evsanix.DataCapture.Barcode.Count.Capture.Internals;
    using System.Collections.Generic;
    using Evsanix.DataCapture.Common.Internals;
    using Evsanix.DataCapture.Barcode.Count.Capture.Map;

    /// <summary>
    /// Barcodes map containing the counted barcodes at every frame.
    /// </summary>
    public class BarcodeCountSession
    {
        internal IBarcodeCountSession Implementation { get; private set; }

        /// <summary>
        /// Sessions are only created from a native implementation, and null is rejected. The owner
        /// link lets the proxy return to this wrapper.
        /// </summary>
        internal BarcodeCountSession(IBarcodeCountSession implementation)
        {
            this.Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.Implementation.Owner = this;
        }

        /// <summary>
        /// The list of recognized barcodes.
        /// </summary>
        public IList<Barcode.Data.Barcode> RecognizedBarcodes => Implementation.RecognizedBarcodes;

        /// <summary>
        /// The list of additional barcodes
        /// </summary>
        public IList<Barcode.Data.Barcode> AdditionalBarcodes => this.Implementation.AdditionalBarcodes;

        /// <summary>
        /// Resets the barcode count session.
        /// </summary>
        public void Reset()
        {
            Implementation.Reset();
        }

        /// <summary>
        /// The current frame sequence id.
        /// </summary>
        public long FrameSequenceId => Implementation.FrameSequenceId;

        /// <summary>
        /// Returns a <see cref="BarcodeSpatialGrid"/> instance containing mapped barcodes information using default number of expected rows and columns.
        /// </summary>
        public BarcodeSpatialGrid GetSpatialMap()
        {
            // Uses the implementation's default row and column counts. The overload below lets the
            // caller state them explicitly.
            return Implementation.GetSpatialMap();
        }

        /// <summary>
        /// Returns a <see cref="BarcodeSpatialGrid"/> instance containing mapped barcodes information using a specific number of expected rows and columns.
        /// </summary>
        /// <param name="expectedNumberOfRows">Number of rows expected in barcode mapping.</param>
        /// <param name="expectedNumberOfColumns">Number of columns expected in barcode mapping.</param>
        public BarcodeSpatialGrid GetSpatialMap(int expectedNumberOfRows, int expectedNumberOfColumns)
        {
            // Both counts are forwarded without range checks. Handling zero or negative values is
            // left to the implementation.
            return Implementation.GetSpatialMap(expectedNumberOfRows, expectedNumberOfColumns);
        }
    }
}
