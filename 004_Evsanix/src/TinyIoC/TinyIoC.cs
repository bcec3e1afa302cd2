/*
 * Provides a lock-guarded dictionary that disposes the values it holds, a reflection helper that
 * lists an assembly's public types without throwing on load failures, and the exception raised
 * when a type cannot be resolved. Within this code the three pieces do not call one another.
 */
using System;
using System.Diagnostics.CodeAnalysis;

// ReSharper disable InconsistentNaming

#pragma warning disable 1587
#pragma warning restore 1591

namespace TinyIoC
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    #region SafeDictionary
    /// <summary>
    /// The indexer and the methods take _Padlock before touching the inner Dictionary; the indexer
    /// has no getter, so reads go through TryGetValue.
    /// </summary>
    internal class SafeDictionary<TKey, TValue> : IDisposable
    {
        private readonly object _Padlock = new object();
        private readonly Dictionary<TKey, TValue> _Dictionary = new Dictionary<TKey, TValue>();

        public TValue this[TKey key]
        {
            set
            {
                lock (_Padlock)
                {
                    // Overwriting a key first disposes the previous value when it implements
                    // IDisposable; Remove and Clear drop values without disposing them.
                    if (_Dictionary.TryGetValue(key, out var value1))
                    {
                        var valueType = value1 as IDisposable;
                        valueType?.Dispose();
                    }

                    _Dictionary[key] = value;
                }
            }
        }

        public bool ContainsKey(TKey key)
        {
            lock (_Padlock)
                return _Dictionary.ContainsKey(key);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            lock (_Padlock)
                return _Dictionary.TryGetValue(key, out value);
        }

        public bool Remove(TKey key)
        {
            lock (_Padlock)
                return _Dictionary.Remove(key);
        }

        public void Clear()
        {
            lock (_Padlock)
                _Dictionary.Clear();
        }

        public IEnumerable<TKey> Keys => _Dictionary.Keys;

        public void Dispose()
        {
            lock (_Padlock)
            {
                // Disposes every IDisposable value still held, under the lock, but leaves the
                // entries in the dictionary.
                var valueTypes = _Dictionary.Values.Where(item => item is IDisposable);
                var disposables = valueTypes.Select(item => item as IDisposable);
                foreach (var disposable in disposables)
                {
                    disposable.Dispose();
                }
            }
            GC.SuppressFinalize(this);
        }
    }
    #endregion
    #region Extensions
    internal static class AssemblyExtensions
    {
        public static Type[] SafeGetTypes(this Assembly assembly)
        {
            try
            {
                // ExportedTypes lists only publicly visible types, so internal types never appear
                // in the result.
                return assembly.ExportedTypes.ToArray();
            }
            catch (System.IO.FileNotFoundException)
            {
                return [];
            }
            catch (NotSupportedException)
            {
                // A type load exception would typically happen on an Anonymously Hosted DynamicMethods
                // Assembly and it would be safe to skip this exception.
                return [];
            }
            catch (ReflectionTypeLoadException ex)
            {
                // Return types that were successfully loaded.
                return ex.Types.Where(t => t != null).ToArray();
            }
        }
    }
    #endregion
    #region Exception Types
    internal class TinyIoCResolutionException : System.Exception
    {
        /// <summary>
        /// For typeof(string) the message reads "Unable to resolve type: System.String".
        /// </summary>
        private const string ERROR_TEXT = "Unable to resolve type: {0}";

        public TinyIoCResolutionException(Type type)
            : base(string.Format(ERROR_TEXT, type.FullName))
        {
        }

        public TinyIoCResolutionException(Type type, Exception innerException)
            : base(string.Format(ERROR_TEXT, type.FullName), innerException)
        {
        }
    }
    #endregion
}
