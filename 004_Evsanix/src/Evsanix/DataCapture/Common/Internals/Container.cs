/*
 * Keeps a table of factories keyed by requested type and name. Every Register overload ends in the
 * one that takes a name and a ParameterDictionary factory. Resolve looks up the key and runs the
 * factory on every call, so a new object comes back unless the factory itself reuses one.
 */
using System;
using System.Collections.Generic;
using TinyIoC;

namespace Evsanix.DataCapture.Common.Internals
{
    /// <summary>
    /// Service container through which the platform-neutral classes reach their platform
    /// implementations. A factory is registered for an interface, optionally under a name, and
    /// Resolve runs it with the parameters passed. Registering again under the same interface and
    /// name replaces the earlier factory. Resolving an interface and name that nothing registered
    /// throws <see cref="TinyIoCResolutionException"/>.
    /// </summary>
    public static class Container
    {
        private const string DefaultName = "";

        /// <summary>
        /// The key pairs typeof(T) with the name, and the stored factory returns object, which
        /// boxes value types. Example: Register&lt;IFoo&gt;(() =&gt; new Foo()) stores (IFoo, ""),
        /// which Resolve&lt;IFoo&gt;() finds but Resolve&lt;IFoo&gt;("x") does not.
        /// </summary>
        private static readonly SafeDictionary<(Type, string), Func<ParameterDictionary, object>> Registrations =
            new SafeDictionary<(Type, string), Func<ParameterDictionary, object>>();

        public static void Register<T>(Func<T> factory)
        {
            Register<T>(DefaultName, factory);
        }

        public static void Register<T>(string registrarName, Func<T> factory)
        {
            ArgumentValidation.RequireNotNull(factory, nameof(factory));
            // The wrapper ignores the parameters, so values passed to Resolve never reach a
            // parameterless factory.
            Register<T>(registrarName, (ParameterDictionary _) => factory());
        }

        public static void Register<T>(Func<ParameterDictionary, T> factory)
        {
            Register<T>(DefaultName, factory);
        }

        public static void Register<T>(Func<IDictionary<string, object>, T> factory)
        {
            Register<T>(DefaultName, factory);
        }

        public static void Register<T>(string registrarName, Func<IDictionary<string, object>, T> factory)
        {
            ArgumentValidation.RequireNotNull(factory, nameof(factory));
            Register<T>(registrarName, (ParameterDictionary p) => factory(p));
        }

        public static void Register<T>(string registrarName, Func<ParameterDictionary, T> factory)
        {
            ArgumentValidation.RequireNotNull(registrarName, nameof(registrarName));
            ArgumentValidation.RequireNotNull(factory, nameof(factory));
            Registrations[(typeof(T), registrarName)] = p => factory(p);
        }

        public static T Resolve<T>()
        {
            return Resolve<T>(DefaultName, null);
        }

        public static T Resolve<T>(string name)
        {
            return Resolve<T>(name, null);
        }

        public static T Resolve<T>(IDictionary<string, object> paramsDictionary)
        {
            return Resolve<T>(DefaultName, paramsDictionary);
        }

        public static T Resolve<T>(string name, IDictionary<string, object> paramsDictionary)
        {
            ArgumentValidation.RequireNotNull(name, nameof(name));
            if (!Registrations.TryGetValue((typeof(T), name), out var factory))
            {
                throw new TinyIoCResolutionException(typeof(T));
            }
            try
            {
                return (T)factory(new ParameterDictionary(paramsDictionary));
            }
            catch (Exception e) when (e is not TinyIoCResolutionException)
            {
                // Any exception from a factory is wrapped with the requested type and kept as the
                // inner exception. A resolution exception from a nested Resolve is rethrown
                // unchanged, so failures are never wrapped twice.
                throw new TinyIoCResolutionException(typeof(T), e);
            }
        }
    }
}
