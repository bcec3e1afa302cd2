using System;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Common.Internals
{
    /// <summary>
    /// The named parameters that a caller hands to <see cref="Container.Resolve{T}(string, IDictionary{string, object})"/>
    /// and that the registered factory reads back.
    /// </summary>
    public sealed class ParameterDictionary : Dictionary<string, object>
    {
        public ParameterDictionary()
        {
        }

        public ParameterDictionary(IDictionary<string, object> parameters)
            : base(parameters ?? new Dictionary<string, object>())
        {
        }

        /// <summary>
        /// Throws when the parameter was not passed; a value of another type throws
        /// InvalidCastException.
        /// </summary>
        public T GetRequiredParameter<T>(string name)
        {
            if (!TryGetValue(name, out var value))
            {
                throw new ArgumentException($"Required parameter '{name}' was not passed.", nameof(name));
            }
            return (T)value;
        }

        /// <summary>
        /// Returns the default value of T when the parameter was not passed.
        /// </summary>
        public T GetParameter<T>(string name)
        {
            return TryGetValue(name, out var value) ? (T)value : default;
        }
    }
}
