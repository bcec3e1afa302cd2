/*
 * Adds no members of its own; implementers carry only the IOwner<Vibration> contract.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Common.Feedback.Internals
{
    public interface IVibration : IOwner<Vibration>
    {
    }
}
