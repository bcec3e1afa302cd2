/*
 * Declares the platform check session: tracked barcodes added in the frame, identifiers of removed
 * ones and the full map by identifier, all read-only, plus Reset.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.Capture.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCheckSession"/>.
    /// </summary>
    internal interface IBarcodeCheckSession : IOwner<BarcodeCheckSession>
    {
        IReadOnlyList<TrackedBarcode> AddedTrackedBarcodes { get; }

        IReadOnlyList<int> RemovedTrackedBarcodes { get; }

        IReadOnlyDictionary<int, TrackedBarcode> TrackedBarcodes { get; }

        void Reset();
    }
}
