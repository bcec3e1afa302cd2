using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeSelectionManualSelectionStrategy"/>.
    /// </summary>
    internal interface IBarcodeSelectionManualSelectionStrategy : IOwner<BarcodeSelectionManualSelectionStrategy>
    {
    }
}
