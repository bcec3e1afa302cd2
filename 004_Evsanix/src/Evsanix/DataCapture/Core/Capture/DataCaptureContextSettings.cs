using System.ComponentModel;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Common.Internals.Attributes;
using Evsanix.DataCapture.Core.Capture.Internals;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// Provides access to settings to customize <see cref="DataCaptureContext"/>.
    /// </summary>
    public class DataCaptureContextSettings
    {
        /// <summary>
        /// Registration runs before the first instance, so the constructor's resolve always finds a
        /// factory.
        /// </summary>
        static DataCaptureContextSettings()
        {
            Container.Register<IDataCaptureContextSettings>(() => new Platform.Android.DataCaptureContextSettingsProxy());
        }

        internal IDataCaptureContextSettings Implementation { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataCaptureContextSettings"/> class.
        /// </summary>
        public DataCaptureContextSettings()
        {
            // Each instance resolves its own platform settings object, so two settings instances
            // never share state.
            Implementation = Container.Resolve<IDataCaptureContextSettings>();
            // The platform object keeps a link back to this wrapper through Owner.
            Implementation.Owner = this;
        }

        /// <summary>
        /// <para>
        /// Returns the value of the setting with key name in OS specific native serialized form (for
        /// instance a json string).
        /// </para>
        /// <para>
        /// See the native documentation of SDCDataCaptureContextSettings
        /// to see the list of the available settings.
        /// </para>
        /// </summary>
        /// <param name="name">The name of the settings.</param>
        /// <returns>The value of the setting in OS specific native serialized form (for instance a JSON string).</returns>
        public object GetProperty(string name)
        {
            // The result is in the platform's serialized form, so callers must interpret it
            // themselves; only the name is checked for null.
            return Implementation.GetProperty(name.RequireNotNull(nameof(name)));
        }

        /// <summary>
        /// <para>
        /// Sets the setting with key name to the value in OS specific native serialized format (e.g. a json string).
        /// </para>
        /// <para>
        /// See the native documentation of SDCDataCaptureContextSettings
        /// to see the list of the available settings.
        /// </para>
        /// </summary>
        /// <param name="name">The name of the settings.</param>
        /// <param name="value">The value of the setting in OS specific native serialized form.</param>
        public void SetProperty(string name, object value)
        {
            // Only the name is checked; a null value is passed through to the platform unchanged.
            Implementation.SetProperty(name.RequireNotNull(nameof(name)), value);
        }

        /// <summary>
        /// Returns the value of the setting with key name as <typeparamref name="T"/>.
        /// </summary>
        [CodeTemplate("EditorBrowsableMobileDotNet", Value = EditorBrowsableState.Never)]
        public T GetProperty<T>(string name)
        {
            return Implementation.GetProperty<T>(name.RequireNotNull(nameof(name)));
        }

        /// <summary>
        /// Tries to get the value of the setting with key name as <typeparamref name="T"/>.
        /// </summary>
        [CodeTemplate("EditorBrowsableMobileDotNet", Value = EditorBrowsableState.Never)]
        public bool TryGetProperty<T>(string name, out T result)
        {
            // This follows the usual Try pattern: it returns false rather than throwing, and
            // result is then set to whatever the implementation assigns.
            return Implementation.TryGetProperty(name.RequireNotNull(nameof(name)), out result);
        }
    }
}
