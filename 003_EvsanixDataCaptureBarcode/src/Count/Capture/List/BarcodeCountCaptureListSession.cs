/*
 * Exposes the state of a capture-list session by forwarding each property to a platform session
 * implementation. On construction, that implementation's Owner is set back to this wrapper.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Data = Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
    public class BarcodeCountCaptureListSession
    {
        internal IBarcodeCountCaptureListSession Implementation { get; private set; }

        internal BarcodeCountCaptureListSession(IBarcodeCountCaptureListSession implementation)
        {
            // The implementation goes through RequireNotNull before it is stored, and its Owner
            // then points at this wrapper, replacing any earlier owner.
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }
        
        /// <summary>
        /// Each property reads through to the implementation on every access; nothing is cached
        /// here.
        /// </summary>
        public IList<TrackedBarcode> CorrectBarcodes => Implementation.CorrectBarcodes;
        
        public IList<TrackedBarcode> WrongBarcodes => Implementation.WrongBarcodes;
        
        public IList<TargetBarcode> MissingBarcodes => Implementation.MissingBarcodes;
        
        public IList<Data.Barcode> AdditionalBarcodes => Implementation.AdditionalBarcodes;

        public IList<TrackedBarcode> AcceptedBarcodes => Implementation.AcceptedBarcodes;
        
        public IList<TrackedBarcode> RejectedBarcodes => Implementation.RejectedBarcodes;
    }
}
