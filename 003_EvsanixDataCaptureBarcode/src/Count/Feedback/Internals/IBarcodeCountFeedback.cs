using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Feedback.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCountFeedback"/>.
    /// </summary>
    internal interface IBarcodeCountFeedback : IOwner<BarcodeCountFeedback>
    {
        Core.Common.Feedback.Feedback Success { get; set; }

        Core.Common.Feedback.Feedback Failure { get; set; }
    }
}
