/*
 * Describes an AR session through the barcodes added, the ones removed (given as int values), and
 * all tracked barcodes keyed by int, plus Reset. The BarcodeArSession wrapper is its owner.
 */
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Batch.Data;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArSession"/>.
    /// </summary>
    internal interface IBarcodeArSession : IOwnedBy<BarcodeArSession>
    {
        IReadOnlyList<TrackedBarcode> AddedTrackedBarcodes { get; }
        IReadOnlyList<int> RemovedTrackedBarcodes { get; }
        IReadOnlyDictionary<int, TrackedBarcode> TrackedBarcodes { get; }
        void Reset();
    }
}
