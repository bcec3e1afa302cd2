using Evsanix.DataCapture.Barcode.Feedback.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Feedback.Internals
{
    /// <summary>
    /// Gives the default count feedback.
    /// </summary>
    internal class BarcodeCountFeedbackStatic : DefaultFeedbackStatic<BarcodeCountFeedback>, IBarcodeCountFeedbackStatic
    {
    }
}
