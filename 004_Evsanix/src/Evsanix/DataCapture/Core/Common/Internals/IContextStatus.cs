/*
 * Status a context reports: a message, a numeric code and a validity flag.
 */
namespace Evsanix.DataCapture.Core.Common.Internals
{
    internal interface IContextStatus
    {
        string Message { get; }

        uint Code { get; }

        bool IsValid { get; }
    }
}
