using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeSelectionAutoSelectionStrategy"/>.
    /// </summary>
    internal interface IBarcodeSelectionAutoSelectionStrategy : IOwner<BarcodeSelectionAutoSelectionStrategy>
    {
    }
}
