namespace Evsanix.DataCapture.Common.Internals
{
    /// <summary>
    /// A platform implementation whose owner is handed over once, through SetOwner.
    /// </summary>
    public interface IOwnedBy<T>
    {
        T Owner { get; }

        void SetOwner(T owner);
    }
}
