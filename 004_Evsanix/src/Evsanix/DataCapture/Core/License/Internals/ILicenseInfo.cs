/*
 * Licence details behind a LicenseInfo owner: an expiration state and a nullable date.
 */
using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.License.Internals
{
    public interface ILicenseInfo : IOwner<LicenseInfo>
    {
        Expiration Expiration { get; }

        DateTime? Date { get; }
    }
}
