using System;

namespace Evsanix.DataCapture.Barcode.Ar.Feedback.Internals
{
    /// <summary>
    /// Gives the default AR feedback.
    /// </summary>
    internal interface IBarcodeArFeedbackStatic
    {
        BarcodeArFeedback DefaultFeedback { get; }

        void RegisterDefaultFeedbackProvider(Func<BarcodeArFeedback> provider);
    }
}
