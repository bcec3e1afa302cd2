using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Feedback.Internals
{
    /// <summary>
    /// Gives the default count feedback, through the providers the platform registers.
    /// </summary>
    internal class BarcodeCountFeedbackStatic : IBarcodeCountFeedbackStatic
    {
        private Func<BarcodeCountFeedback> defaultFeedbackProvider;

        public BarcodeCountFeedback DefaultFeedback => defaultFeedbackProvider != null
            ? defaultFeedbackProvider()
            : throw new InvalidOperationException("Default feedback provider not registered");

        public void RegisterDefaultFeedbackProvider(Func<BarcodeCountFeedback> provider)
            => defaultFeedbackProvider = provider.RequireNotNull(nameof(provider));
    }
}
