using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Ar.Capture.Internals;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.Capture
{
    /// <summary>
    /// What a <see cref="BarcodeAr"/> tracks in a frame: the barcodes added and removed since the
    /// last update, and all tracked ones by identifier.
    /// </summary>
    public class BarcodeArSession
    {
        internal IBarcodeArSession Implementation { get; }

        internal BarcodeArSession(IBarcodeArSession implementation)
        {
            Implementation = implementation.RequireNotNull(nameof(implementation));
            Implementation.SetOwner(this);
        }

        public IReadOnlyList<TrackedBarcode> AddedTrackedBarcodes => Implementation.AddedTrackedBarcodes;

        public IReadOnlyList<int> RemovedTrackedBarcodes => Implementation.RemovedTrackedBarcodes;

        public IReadOnlyDictionary<int, TrackedBarcode> TrackedBarcodes => Implementation.TrackedBarcodes;

        public void Reset() => Implementation.Reset();
    }
}
