/*
 * Wraps an internal license-info implementation for public callers: the constructor rejects a null
 * implementation and registers itself as that implementation's Owner, and both properties read
 * straight through to it.
 */
using System;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.License.Internals;

namespace Evsanix.DataCapture.Core.License
{
    public class LicenseInfo
    {
        internal ILicenseInfo Implementation { get; private set; }

        internal LicenseInfo(ILicenseInfo implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public Expiration Expiration => Implementation.Expiration;
        public DateTime? Date => Implementation.Date;
    }
}
