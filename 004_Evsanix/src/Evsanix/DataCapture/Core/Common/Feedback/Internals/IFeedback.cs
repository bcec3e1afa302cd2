/*
 * Empty marker interface for feedback; it declares no members.
 */
namespace Evsanix.DataCapture.Core.Common.Feedback.Internals
{
    public interface IFeedback
    {
    }
}
