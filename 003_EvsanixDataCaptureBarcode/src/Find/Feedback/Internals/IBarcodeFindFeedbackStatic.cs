using System;

namespace Evsanix.DataCapture.Barcode.Find.Feedback.Internals
{
    /// <summary>
    /// Gives the default find feedback.
    /// </summary>
    internal interface IBarcodeFindFeedbackStatic
    {
        BarcodeFindFeedback DefaultFeedback { get; }

        void RegisterDefaultFeedbackProvider(Func<BarcodeFindFeedback> provider);
    }
}
