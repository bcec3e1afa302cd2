/*
 * Declares the platform batch session a BarcodeBatchSession wraps. It lists the tracked barcodes
 * added, updated and removed in a frame, with removed ones given only by integer identifier. It
 * also exposes the full identifier-keyed map, the frame sequence id and Reset.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Batch.Capture.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodeBatchSession"/>.
    /// </summary>
    internal interface IBarcodeBatchSession : IOwner<BarcodeBatchSession>
    {
        IList<TrackedBarcode> AddedTrackedBarcodes { get; }
        IList<int> RemovedTrackedBarcodes { get; }
        IList<TrackedBarcode> UpdatedTrackedBarcodes { get; }
        IDictionary<int, TrackedBarcode> TrackedBarcodes { get; }
        long FrameSequenceId { get; }
        void Reset();
    }
}
