using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.Feedback.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCheckFeedback"/>.
    /// </summary>
    internal interface IBarcodeCheckFeedback : IOwner<BarcodeCheckFeedback>
    {
        Core.Common.Feedback.Feedback Scanned { get; set; }

        Core.Common.Feedback.Feedback Tapped { get; set; }
    }
}
