/*
 * Exposes a status's message, numeric code and validity as read-only properties, each read on
 * every access from the non-null implementation given to the internal constructor.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Internals;

namespace Evsanix.DataCapture.Core.Common
{
    public class ContextStatus
    {
        internal IContextStatus Implementation { get; private set; }

        internal ContextStatus(IContextStatus Implementation)
        {
            this.Implementation = ArgumentValidation.RequireNotNull(Implementation, nameof(Implementation));
        }

        public string Message => Implementation.Message;
        public uint Code => Implementation.Code;
        public bool Valid => Implementation.IsValid;
    }
}
