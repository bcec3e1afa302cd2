/*
 * Declares the platform session of a counting run: recognized and additional barcodes, the frame
 * sequence id, a reset, and a spatial map either without hints or for an expected number of rows
 * and columns.
 */
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.Capture.Map;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCountSession"/>.
    /// </summary>
    internal interface IBarcodeCountSession : IOwner<BarcodeCountSession>
    {
        IList<Barcode.Data.Barcode> RecognizedBarcodes { get; }
        IList<Barcode.Data.Barcode> AdditionalBarcodes { get; }
        void Reset();
        long FrameSequenceId { get; }
        BarcodeSpatialGrid GetSpatialMap();
        BarcodeSpatialGrid GetSpatialMap(int expectedNumberOfRows, int expectedNumberOfColumns);
    }
}
