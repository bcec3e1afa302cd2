/*
 * Declares the platform session of a capture list. Tracked barcodes are sorted into correct,
 * wrong, accepted and rejected, target barcodes are listed as missing, and plain barcodes count as
 * additional.
 */
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Batch.Data;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCountCaptureListSession"/>.
    /// </summary>
    internal interface IBarcodeCountCaptureListSession : IOwner<BarcodeCountCaptureListSession>
    {
        IList<TrackedBarcode> CorrectBarcodes { get; }
        IList<TrackedBarcode> WrongBarcodes { get; }
        IList<TargetBarcode> MissingBarcodes { get; }
        IList<Barcode.Data.Barcode> AdditionalBarcodes { get; }
        IList<TrackedBarcode> AcceptedBarcodes { get; }
        IList<TrackedBarcode> RejectedBarcodes { get; }
    }
}
