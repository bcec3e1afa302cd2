using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCountCaptureList"/>.
    /// </summary>
    internal interface IBarcodeCountCaptureList : IOwner<BarcodeCountCaptureList>
    {
    }
}
