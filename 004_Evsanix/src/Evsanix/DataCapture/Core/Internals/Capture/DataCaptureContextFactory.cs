/*
 * Decouples context setup from its platform code. Each operation has a delegate slot that the
 * platform fills through a Register method, and each public call just looks up its slot and
 * invokes it. A registration must happen before the matching call. Registering again replaces the
 * previous delegate, and each delegate passes through RequireNotNull on the way in.
 */
using System;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.License;

namespace Evsanix.DataCapture.Core.Internals.Capture
{
    /// <summary>
    /// Forwards each call to the provider registered for it; a call whose provider was never
    /// registered throws InvalidOperationException.
    /// </summary>
    internal class DataCaptureContextFactory : IDataCaptureContextFactory
    {
        /// <summary>
        /// Each slot stays null until its Register method runs; Registered turns a null slot into
        /// the exception at call time.
        /// </summary>
        private Func<string> deviceIdProvider;
        private Func<OpenSourceSoftwareLicenseInfo> openSourceLicenseInfoProvider;
        private Action<string> initializer;
        private Action<string, string, string, DataCaptureContextSettings> settingsInitializer;

        /// <summary>
        /// A later registration replaces the earlier one, because there is one slot per operation
        /// and not a list.
        /// </summary>
        public void RegisterDeviceIdProvider(Func<string> provider)
            => deviceIdProvider = provider.RequireNotNull(nameof(provider));

        public void RegisterOpenSourceLicenseInfoProvider(Func<OpenSourceSoftwareLicenseInfo> provider)
            => openSourceLicenseInfoProvider = provider.RequireNotNull(nameof(provider));

        public void RegisterInitializer(Action<string> provider)
            => initializer = provider.RequireNotNull(nameof(provider));

        public void RegisterSettingsInitializer(Action<string, string, string, DataCaptureContextSettings> provider)
            => settingsInitializer = provider.RequireNotNull(nameof(provider));

        /// <summary>
        /// The licence key is passed to the registered delegate unchanged.
        /// </summary>
        public void Initialize(string licenseKey)
            => Registered(initializer, nameof(RegisterInitializer))(licenseKey);

        /// <summary>
        /// The four-argument overload has its own slot, so registering only the single-key
        /// initializer leaves this overload unavailable.
        /// </summary>
        public void Initialize(string licenseKey, string externalId, string deviceName, DataCaptureContextSettings settings)
            => Registered(settingsInitializer, nameof(RegisterSettingsInitializer))(licenseKey, externalId, deviceName, settings);

        public string GetDeviceId()
            => Registered(deviceIdProvider, nameof(RegisterDeviceIdProvider))();

        public OpenSourceSoftwareLicenseInfo GetOpenSourceLicenseInfo()
            => Registered(openSourceLicenseInfoProvider, nameof(RegisterOpenSourceLicenseInfoProvider))();

        /// <summary>
        /// Returns the delegate unchanged when present; registration is the Register method's name,
        /// giving for example "No provider registered through RegisterInitializer."
        /// </summary>
        private static T Registered<T>(T provider, string registration) where T : Delegate
            => provider ?? throw new InvalidOperationException($"No provider registered through {registration}.");
    }
}
