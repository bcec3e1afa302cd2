/*
 * Wraps a platform session object and forwards every member to it, exposing the barcodes found in
 * a frame, the frame sequence number and a reset.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

#nullable enable
namespace Evsanix.DataCapture.Barcode.Capture
{
    public class BarcodeCaptureSession
    {
        internal IBarcodeCaptureSession Implementation { get; private set; }

        /// <summary>
        /// Setting Owner links the implementation back to this wrapper, so a later wrapper built
        /// over the same implementation replaces that link.
        /// </summary>
        internal BarcodeCaptureSession(IBarcodeCaptureSession implementation)
        {
            Implementation = implementation.RequireNotNull(nameof(implementation));
            Implementation.Owner = this;
        }

        public Evsanix.DataCapture.Barcode.Data.Barcode? NewlyRecognizedBarcode => Implementation.NewlyRecognizedBarcode;
        public IList<LocalizedOnlyBarcode> NewlyLocalizedBarcodes => Implementation.NewlyLocalizedBarcodes;

        public void Reset() => Implementation.Reset();

        public long FrameSequenceId => Implementation.FrameSequenceId;
    }
}
