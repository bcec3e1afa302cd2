/*
 * Declares a read-only license text property on a type related by IOwner to
 * OpenSourceSoftwareLicenseInfo.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.License.Internals
{
    public interface IOpenSourceSoftwareLicenseInfo : IOwner<OpenSourceSoftwareLicenseInfo>
    {
        public string LicenseText { get; }
    }
}
