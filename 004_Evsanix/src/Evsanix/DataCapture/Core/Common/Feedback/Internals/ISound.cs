/*
 * Internal side of Sound; it adds nothing beyond the owner link.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Common.Feedback.Internals
{
    public interface ISound : IOwner<Sound>
    {
    }
}
