using System;

namespace Evsanix.DataCapture.Barcode.Count.Feedback.Internals
{
    /// <summary>
    /// Gives the default count feedback.
    /// </summary>
    internal interface IBarcodeCountFeedbackStatic
    {
        BarcodeCountFeedback DefaultFeedback { get; }

        void RegisterDefaultFeedbackProvider(Func<BarcodeCountFeedback> provider);
    }
}
