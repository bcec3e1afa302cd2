/*
 * Public facade over an internal session object: every property and Reset forward to the
 * implementation, which also receives this facade as its Owner.
 */
using System.Collections.Generic;

using Evsanix.DataCapture.Barcode.Check.Capture.Internals;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.Capture
{
    public class BarcodeCheckSession
    {
        readonly IBarcodeCheckSession implementation;

        internal BarcodeCheckSession(IBarcodeCheckSession implementation)
        {
            // A null implementation is rejected here, so later forwarding calls never see null.
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            // Links the implementation back to this wrapper before any caller can use it.
            this.implementation.Owner = this;
        }

        /// <summary>
        /// Read through to the implementation on each access; nothing is cached in this class.
        /// </summary>
        public IReadOnlyList<TrackedBarcode> AddedTrackedBarcodes => implementation.AddedTrackedBarcodes;

        /// <summary>
        /// Removed entries are given as int keys, the same key type that TrackedBarcodes uses.
        /// </summary>
        public IReadOnlyList<int> RemovedTrackedBarcodes => implementation.RemovedTrackedBarcodes;

        public IReadOnlyDictionary<int, TrackedBarcode> TrackedBarcodes => implementation.TrackedBarcodes;

        public void Reset()
        {
           implementation.Reset();
        }
    }
}
