/*
 * Presents one tracking session update by forwarding each member to an IBarcodeBatchSession and
 * setting that object's Owner to this wrapper. Added and updated barcodes come as TrackedBarcode
 * lists, removed ones only as ints, the same key type used by the TrackedBarcodes dictionary.
 */
using Evsanix.DataCapture.Barcode.Batch.Capture.Internals;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Batch.Capture
{
    public class BarcodeBatchSession
    {
        internal IBarcodeBatchSession Implementation { get; private set; }

        internal BarcodeBatchSession(IBarcodeBatchSession implementation)
        {
            // A null implementation is rejected before Owner is assigned.
            Implementation = implementation.RequireNotNull(nameof(implementation));
            Implementation.Owner = this;
        }

        public IList<TrackedBarcode> AddedTrackedBarcodes => Implementation.AddedTrackedBarcodes;

        public IList<int> RemovedTrackedBarcodes => Implementation.RemovedTrackedBarcodes;

        public IList<TrackedBarcode> UpdatedTrackedBarcodes => Implementation.UpdatedTrackedBarcodes;

        public IDictionary<int, TrackedBarcode> TrackedBarcodes => Implementation.TrackedBarcodes;
        
        public long FrameSequenceId => Implementation.FrameSequenceId;

        /// <summary>
        /// Reset goes straight to the implementation; this wrapper holds no state of its own to
        /// clear.
        /// </summary>
        public void Reset() => Implementation.Reset();
    }
}
