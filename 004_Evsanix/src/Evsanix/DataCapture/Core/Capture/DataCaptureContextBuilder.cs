using System.Collections.Generic;
using System.ComponentModel;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Common.Internals.Attributes;
using Evsanix.DataCapture.Core.Capture.Internals;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// Builder for <see cref="DataCaptureContext"/>s.
    /// </summary>
    public class DataCaptureContextBuilder
    {
        /// <summary>
        /// The static constructor runs before the first instance is made, so the factory is always
        /// registered before the constructor resolves it.
        /// </summary>
        static DataCaptureContextBuilder()
        {
            // The factory reads the key from the parameter dictionary by name, so this key must
            // match the one the constructor passes.
            Container.Register<IDataCaptureContextBuilder>(
                (parameters) => new Platform.Android.DataCaptureContextBuilder((string)parameters["licenseKey"]));
        }

        internal IDataCaptureContextBuilder Implementation { get; private set; }

        internal DataCaptureContextBuilder(string licenseKey)
        {
            // The key is checked for null here, before resolution, so a null key fails with this
            // parameter's name rather than inside the factory cast.
            Implementation = Container.Resolve<IDataCaptureContextBuilder>(
                new Dictionary<string, object>()
                {
                    { "licenseKey", licenseKey.RequireNotNull(nameof(licenseKey)) }
                });
            // The back-reference lets the platform builder reach the public wrapper that created
            // it.
            Implementation.Owner = this;
        }

        /// <summary>
        /// <para>
        /// Sets the name of the device the <see cref="DataCaptureContext"/> should be used on. If this function
        /// is not called, the name of the device will be automatically fetched from the OS.
        /// </para>
        /// <para>
        /// The name of the device is one of the things sent regularly to the licensing server to
        /// confirm that the licensing requirements are met.
        /// </para>
        /// </summary>
        [CodeTemplate("EditorBrowsableMobileDotNet", Value = EditorBrowsableState.Never)]
        public DataCaptureContextBuilder DeviceName(string deviceName)
        {
            // The result is stored back because the platform builder returns a builder that may
            // replace the current one; the Android one returns itself.
            Implementation = Implementation.DeviceName(deviceName.RequireNotNull(nameof(deviceName)));
            return this;
        }

        /// <summary>
        /// <para>
        /// Sets a custom id of this Android device that is sent regularly to check
        /// that it's using the license it's allowed to.
        /// </para>
        /// <para>
        /// It can be for instance the (Google) Play Store Instance ID of the
        /// device. If not set, an id will be fetched from the OS.
        /// </para>
        /// </summary>
        [CodeTemplate("EditorBrowsableMobileDotNet", Value = EditorBrowsableState.Never)]
        public DataCaptureContextBuilder ExternalId(string externalId)
        {
            Implementation = Implementation.ExternalId(externalId.RequireNotNull(nameof(externalId)));
            return this;
        }

        /// <summary>
        /// Sets the settings to be used by the <see cref="DataCaptureContext"/> that will be built.
        /// </summary>
        public DataCaptureContextBuilder Settings(DataCaptureContextSettings settings)
        {
            Implementation = Implementation.Settings(settings.RequireNotNull(nameof(settings)));
            return this;
        }

        /// <summary>
        /// Creates a <see cref="DataCaptureContext"/> using the set parameters.
        /// </summary>
        /// <returns>The constructed <see cref="DataCaptureContext"/>.</returns>
        public DataCaptureContext Build()
        {
            // Build takes whatever values have been set so far; unset device name, external id and
            // settings are left for the platform to fill in.
            return new DataCaptureContext(Implementation);
        }
    }
}
