using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.Feedback.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArFeedback"/>.
    /// </summary>
    internal interface IBarcodeArFeedback : IOwnedBy<BarcodeArFeedback>
    {
        Core.Common.Feedback.Feedback Scanned { get; set; }

        Core.Common.Feedback.Feedback Tapped { get; set; }
    }
}
