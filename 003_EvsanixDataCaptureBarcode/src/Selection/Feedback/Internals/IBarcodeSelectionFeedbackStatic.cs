using System;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Internals
{
    /// <summary>
    /// Gives the default selection feedback.
    /// </summary>
    internal interface IBarcodeSelectionFeedbackStatic
    {
        BarcodeSelectionFeedback DefaultFeedback { get; }

        void RegisterDefaultFeedbackProvider(Func<BarcodeSelectionFeedback> provider);
    }
}
