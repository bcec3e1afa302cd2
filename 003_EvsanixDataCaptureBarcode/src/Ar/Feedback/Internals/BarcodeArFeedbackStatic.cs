using Evsanix.DataCapture.Barcode.Feedback.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.Feedback.Internals
{
    /// <summary>
    /// Gives the default AR feedback.
    /// </summary>
    internal class BarcodeArFeedbackStatic : DefaultFeedbackStatic<BarcodeArFeedback>, IBarcodeArFeedbackStatic
    {
    }
}
