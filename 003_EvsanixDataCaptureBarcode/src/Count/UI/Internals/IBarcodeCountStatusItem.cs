using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Batch.Data;

namespace Evsanix.DataCapture.Barcode.Count.UI.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCountStatusItem"/>.
    /// </summary>
    internal interface IBarcodeCountStatusItem : IOwner<BarcodeCountStatusItem>
    {
        TrackedBarcode Barcode { get; }
        BarcodeCountStatus Status { get; }
    }
}
