using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Internals
{
    /// <summary>
    /// Gives the default selection feedback, through the providers the platform registers.
    /// </summary>
    internal class BarcodeSelectionFeedbackStatic : IBarcodeSelectionFeedbackStatic
    {
        private Func<BarcodeSelectionFeedback> defaultFeedbackProvider;

        public BarcodeSelectionFeedback DefaultFeedback => defaultFeedbackProvider != null
            ? defaultFeedbackProvider()
            : throw new InvalidOperationException("Default feedback provider not registered");

        public void RegisterDefaultFeedbackProvider(Func<BarcodeSelectionFeedback> provider)
            => defaultFeedbackProvider = provider.RequireNotNull(nameof(provider));
    }
}
