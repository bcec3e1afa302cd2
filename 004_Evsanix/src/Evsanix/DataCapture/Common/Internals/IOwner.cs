namespace Evsanix.DataCapture.Common.Internals
{
    /// <summary>
    /// A platform implementation that refers back to the platform-neutral object exposing it.
    /// </summary>
    public interface IOwner<T>
    {
        T Owner { get; set; }
    }
}
