/*
 * Exposes an encoding range's IANA name and start and end indices by forwarding each read to an
 * internal implementation object.
 */
namespace Evsanix.DataCapture.Core.Common.Buffer;

using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Buffer.Internals;

public class EncodingRange
{
    internal IEncodingRange Implementation { get; private set; }

    internal EncodingRange(IEncodingRange implementation)
    {
        Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        // Back-link so the implementation can reach this wrapper.
        Implementation.Owner = this;
    }

    public string IanaName => Implementation.IanaName;
    public uint StartIndex => Implementation.StartIndex;
    public uint EndIndex => Implementation.EndIndex;
}
