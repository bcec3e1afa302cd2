using Evsanix.DataCapture.Barcode.Feedback.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Internals
{
    /// <summary>
    /// Gives the default selection feedback.
    /// </summary>
    internal class BarcodeSelectionFeedbackStatic : DefaultFeedbackStatic<BarcodeSelectionFeedback>, IBarcodeSelectionFeedbackStatic
    {
    }
}
