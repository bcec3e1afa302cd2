namespace Evsanix.DataCapture.Common.Internals
{
    /// <summary>
    /// Keeps the owner of an <see cref="IOwnedBy{T}"/> implementation.
    /// </summary>
    public sealed class OwnershipHandler<T> where T : class
    {
        public T Owner { get; private set; }

        public void SetOwner(T owner)
        {
            Owner = owner.RequireNotNull(nameof(owner));
        }
    }
}
