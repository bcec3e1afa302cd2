/*
 * Android implementation behind the public context builder: it collects a license key, the
 * framework name, and an optional device name, external id and settings. Build then turns them
 * into a native builder proxy. The framework name and version are always applied, while each
 * optional value is applied only if it was set. The public builder sets Owner right after
 * resolving this object and keeps the returned reference after each call, which is this same
 * instance.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    internal class DataCaptureContextBuilder : Internals.IDataCaptureContextBuilder, IOwner<Capture.DataCaptureContextBuilder>
    {
        /// <summary>
        /// Checked for null again here even though the public builder already checked it, so direct
        /// construction through the container is covered too.
        /// </summary>
        private readonly string licenseKey;
        private readonly string frameworkName;

        /// <summary>
        /// The optional values stay null until their setter is called, and Build reads null as not
        /// set.
        /// </summary>
        private string? externalId;
        private string? deviceName;
        private DataCaptureContextSettings? settings;

        public Capture.DataCaptureContextBuilder Owner { get; set; } = null!;

        public DataCaptureContextBuilder(string licenseKey)
        {
            this.licenseKey = licenseKey.RequireNotNull(nameof(licenseKey));
            // The framework name is captured once at construction, while the framework version is
            // read only when Build runs.
            this.frameworkName = FrameworkInfo.Name;
        }

        public Internals.IDataCaptureContextBuilder DeviceName(string deviceName)
        {
            this.deviceName = deviceName.RequireNotNull(nameof(deviceName));
            return this;
        }

        public Internals.IDataCaptureContextBuilder ExternalId(string externalId)
        {
            this.externalId = externalId.RequireNotNull(nameof(externalId));
            return this;
        }

        public Internals.IDataCaptureContextBuilder Settings(DataCaptureContextSettings settings)
        {
            this.settings = settings.RequireNotNull(nameof(settings));
            return this;
        }

        public Internals.IDataCaptureContext Build()
        {
            DataCaptureContextBuilderProxy proxy = new DataCaptureContextBuilderProxy(licenseKey);
            proxy = proxy.FrameworkNameProxy(frameworkName).FrameworkVersionProxy(FrameworkInfo.Version);
            // Unset values are never passed to the proxy, so the native builder keeps its own
            // defaults for them.
            if (deviceName is not null)
            {
                proxy = proxy.DeviceNameProxy(deviceName);
            }
            if (externalId is not null)
            {
                proxy = proxy.ExternalIdProxy(externalId);
            }
            if (settings is not null)
            {
                // The public settings class registers DataCaptureContextSettingsProxy as its
                // implementation, and the native builder takes that proxy type.
                proxy = proxy.SettingsProxy(settings.Implementation as DataCaptureContextSettingsProxy);
            }

            return proxy.BuildProxy();
        }
    }
}
