namespace Evsanix.DataCapture.Common.Internals
{
    /// <summary>
    /// Keeps the owner of an <see cref="IOwnedBy{T}"/> implementation.
    /// </summary>
    public sealed class OwnershipHandler<T> where T : class
    {
        public T Owner { get; private set; }

        public bool HasOwner => Owner != null;

        public void SetOwner(T owner)
        {
            Owner = owner.RequireNotNull(nameof(owner));
        }

        /// <summary>
        /// The owner, made by <paramref name="create"/> the first time one is asked for; the
        /// wrapper it makes is expected to set itself as the owner.
        /// </summary>
        public T GetOrCreateOwner(Func<T> create) => Owner ?? create();
    }
}
