using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.Feedback.Internals
{
    /// <summary>
    /// Gives the default AR feedback, through the providers the platform registers.
    /// </summary>
    internal class BarcodeArFeedbackStatic : IBarcodeArFeedbackStatic
    {
        private Func<BarcodeArFeedback> defaultFeedbackProvider;

        public BarcodeArFeedback DefaultFeedback => defaultFeedbackProvider != null
            ? defaultFeedbackProvider()
            : throw new InvalidOperationException("Default feedback provider not registered");

        public void RegisterDefaultFeedbackProvider(Func<BarcodeArFeedback> provider)
            => defaultFeedbackProvider = provider.RequireNotNull(nameof(provider));
    }
}
