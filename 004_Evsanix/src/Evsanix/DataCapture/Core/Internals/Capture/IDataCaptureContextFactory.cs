using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.License;

namespace Evsanix.DataCapture.Core.Internals.Capture
{
    /// <summary>
    /// The static side of <see cref="DataCaptureContext"/>: framework initialisation, the device id
    /// and the open source licence texts, each through a provider the platform registers.
    /// </summary>
    internal interface IDataCaptureContextFactory
    {
        void Initialize(string licenseKey);

        void Initialize(string licenseKey, string externalId, string deviceName, DataCaptureContextSettings settings);

        string GetDeviceId();

        OpenSourceSoftwareLicenseInfo GetOpenSourceLicenseInfo();
    }
}
