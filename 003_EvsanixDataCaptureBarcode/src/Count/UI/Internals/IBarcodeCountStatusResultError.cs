using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCountStatusResultError"/>.
    /// </summary>
    internal interface IBarcodeCountStatusResultError : IOwner<BarcodeCountStatusResultError>
    {
    }
}
