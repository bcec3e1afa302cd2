using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Feedback.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCaptureFeedback"/>.
    /// </summary>
    internal interface IBarcodeCaptureFeedback : IOwner<BarcodeCaptureFeedback>
    {
        Core.Common.Feedback.Feedback Success { get; set; }
    }
}
