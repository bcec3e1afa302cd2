namespace Evsanix.DataCapture.Common.Internals
{
    /// <summary>
    /// The platform's checks, registered at start; nothing in the SDK's core asks it anything yet.
    /// </summary>
    internal interface IPlatformChecker
    {
    }
}
