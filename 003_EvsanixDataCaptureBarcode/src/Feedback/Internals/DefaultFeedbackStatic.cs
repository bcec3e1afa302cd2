using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Feedback.Internals
{
    /// <summary>
    /// Gives a mode's default feedback, through the provider the platform registers; each mode's
    /// feedback static derives from it.
    /// </summary>
    internal abstract class DefaultFeedbackStatic<TFeedback>
    {
        private Func<TFeedback> defaultFeedbackProvider;

        public TFeedback DefaultFeedback => defaultFeedbackProvider != null
            ? defaultFeedbackProvider()
            : throw new InvalidOperationException("Default feedback provider not registered");

        public void RegisterDefaultFeedbackProvider(Func<TFeedback> provider)
            => defaultFeedbackProvider = provider.RequireNotNull(nameof(provider));
    }
}
