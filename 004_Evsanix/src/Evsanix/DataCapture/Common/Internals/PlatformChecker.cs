/*
 * Android implementation of IPlatformChecker; it adds no members of its own.
 */
namespace Evsanix.DataCapture.Common.Internals
{
    internal sealed class PlatformChecker : IPlatformChecker
    {
    }
}
