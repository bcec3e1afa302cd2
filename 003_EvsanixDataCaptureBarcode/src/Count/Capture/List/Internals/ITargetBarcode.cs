using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Internals
{
    /// <summary>
    /// The platform side of <see cref="TargetBarcode"/>.
    /// </summary>
    internal interface ITargetBarcode : IOwner<TargetBarcode>
    {
        string Data { get; }
        int Quantity { get; }
    }
}
