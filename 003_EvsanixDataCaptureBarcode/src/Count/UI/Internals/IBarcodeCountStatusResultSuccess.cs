using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCountStatusResultSuccess"/>.
    /// </summary>
    internal interface IBarcodeCountStatusResultSuccess : IOwner<BarcodeCountStatusResultSuccess>
    {
    }
}
