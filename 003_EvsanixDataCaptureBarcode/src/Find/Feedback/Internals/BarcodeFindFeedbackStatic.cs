using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.Feedback.Internals
{
    /// <summary>
    /// Gives the default find feedback, through the providers the platform registers.
    /// </summary>
    internal class BarcodeFindFeedbackStatic : IBarcodeFindFeedbackStatic
    {
        private Func<BarcodeFindFeedback> defaultFeedbackProvider;

        public BarcodeFindFeedback DefaultFeedback => defaultFeedbackProvider != null
            ? defaultFeedbackProvider()
            : throw new InvalidOperationException("Default feedback provider not registered");

        public void RegisterDefaultFeedbackProvider(Func<BarcodeFindFeedback> provider)
            => defaultFeedbackProvider = provider.RequireNotNull(nameof(provider));
    }
}
