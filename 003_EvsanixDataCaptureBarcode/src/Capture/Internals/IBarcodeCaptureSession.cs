/*
 * Declares the platform single-barcode session: the barcode newly recognized in the current frame
 * (null if there is none), the barcodes that were only localized, the frame sequence id, and
 * Reset.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

#nullable enable
namespace Evsanix.DataCapture.Barcode.Capture.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodeCaptureSession"/>.
    /// </summary>
    internal interface IBarcodeCaptureSession : IOwner<BarcodeCaptureSession>
    {
        Data.Barcode? NewlyRecognizedBarcode { get; }

        IList<LocalizedOnlyBarcode> NewlyLocalizedBarcodes { get; }

        long FrameSequenceId { get; }

        void Reset();
    }
}
