using Evsanix.DataCapture.Barcode.Feedback.Internals;

namespace Evsanix.DataCapture.Barcode.Find.Feedback.Internals
{
    /// <summary>
    /// Gives the default find feedback.
    /// </summary>
    internal class BarcodeFindFeedbackStatic : DefaultFeedbackStatic<BarcodeFindFeedback>, IBarcodeFindFeedbackStatic
    {
    }
}
