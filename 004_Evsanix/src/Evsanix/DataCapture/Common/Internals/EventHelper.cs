using System;

namespace Evsanix.DataCapture.Common.Internals
{
    /// <summary>
    /// Backs a .NET event with one native listener. The first handler creates the implementor and
    /// registers it; the handler that leaves it empty unregisters and disposes it.
    /// </summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(
            ref TImplementor implementor,
            Func<TImplementor> creator,
            Action<TInterface> setListener,
            Action<TImplementor> add)
            where TImplementor : class, TInterface
        {
            if (implementor == null)
            {
                implementor = creator();
                setListener(implementor);
            }
            add(implementor);
        }

        /// <summary>
        /// The same, for callers that hand over the registration as a method of the listener's
        /// interface, which then takes the implementor.
        /// </summary>
        public static void AddEventHandler<TImplementor>(
            ref TImplementor implementor,
            Func<TImplementor> creator,
            Action<TImplementor> setListener,
            Action<TImplementor> add)
            where TImplementor : class
            => AddEventHandler<TImplementor, TImplementor>(ref implementor, creator, setListener, add);

        public static void RemoveEventHandler<TInterface, TImplementor>(
            ref TImplementor implementor,
            Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener,
            Action<TImplementor> remove)
            where TImplementor : class, TInterface
        {
            if (implementor == null)
            {
                return;
            }
            remove(implementor);
            if (empty(implementor))
            {
                unsetListener(implementor);
                (implementor as IDisposable)?.Dispose();
                implementor = null;
            }
        }

        public static void RemoveEventHandler<TImplementor>(
            ref TImplementor implementor,
            Func<TImplementor, bool> empty,
            Action<TImplementor> unsetListener,
            Action<TImplementor> remove)
            where TImplementor : class
            => RemoveEventHandler<TImplementor, TImplementor>(ref implementor, empty, unsetListener, remove);
    }
}
