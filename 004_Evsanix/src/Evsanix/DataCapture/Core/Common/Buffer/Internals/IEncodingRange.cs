/*
 * Describes a span of a buffer by its start and end indexes and its IANA encoding name.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Common.Buffer.Internals
{
    internal interface IEncodingRange : IOwner<EncodingRange>
    {
        string IanaName { get; }

        uint StartIndex { get; }

        uint EndIndex { get; }
    }
}
