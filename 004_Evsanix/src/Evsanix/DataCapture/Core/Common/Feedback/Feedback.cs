using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback.Internals;

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    /// <summary>
    /// A feedback given to the user on an event: a sound, a vibration or both. The capture modes
    /// hand out the feedback of their platform side.
    /// </summary>
    public class Feedback
    {
        internal IFeedback Implementation { get; }

        internal Feedback(IFeedback implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }
    }
}
