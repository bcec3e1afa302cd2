using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.License.Internals;

namespace Evsanix.DataCapture.Core.License
{
    /// <summary>
    /// The licence texts of the open source software that the SDK uses.
    /// </summary>
    public class OpenSourceSoftwareLicenseInfo
    {
        internal IOpenSourceSoftwareLicenseInfo Implementation { get; private set; }

        internal OpenSourceSoftwareLicenseInfo(IOpenSourceSoftwareLicenseInfo implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public string LicenseText => Implementation.LicenseText;
    }
}
