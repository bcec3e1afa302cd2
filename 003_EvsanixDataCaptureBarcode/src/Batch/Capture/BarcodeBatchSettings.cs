/*
 * Holds the symbology and property configuration for a batch mode, forwarding every call to an
 * IBarcodeBatchSettings. The static constructor registers a factory under the key "default", and
 * each instance resolves that key, so every new settings object gets its own Android proxy. Create
 * is the public entry point, since the constructor is internal.
 */
using Evsanix.DataCapture.Barcode.Batch.Capture.Internals;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Batch.Capture
{
    public class BarcodeBatchSettings
    {
        static BarcodeBatchSettings()
        {
            // The key must match the one passed to Resolve in the constructor, or resolution finds
            // no factory.
            Container.Register<IBarcodeBatchSettings>("default", () => new Platform.Android.BarcodeBatchSettingsProxy());
        }

        internal IBarcodeBatchSettings Implementation { get; private set; }

        internal BarcodeBatchSettings()
        {
            Implementation = Container.Resolve<IBarcodeBatchSettings>("default");
            Implementation.Owner = this;
        }

        public static BarcodeBatchSettings Create() => new BarcodeBatchSettings();

        public SymbologySettings GetSymbologySettings(Symbology symbology) => Implementation.GetSymbologySettings(symbology);

        public ICollection<Symbology> EnabledSymbologies => Implementation.EnabledSymbologies;

        /// <summary>
        /// The collection goes to the implementation unchecked, so how null or duplicate entries
        /// behave depends on it.
        /// </summary>
        public void EnableSymbologies(ICollection<Symbology> symbologies) => Implementation.EnableSymbologies(symbologies);

        public void EnableSymbology(Symbology symbology, bool enabled) => Implementation.EnableSymbology(symbology, enabled);

        /// <summary>
        /// Only the name is checked for null; the value, including null, passes through unchanged.
        /// </summary>
        public void SetProperty(string name, object value) => Implementation.SetProperty(name.RequireNotNull(nameof(name)), value);

        public object GetProperty(string name) => Implementation.GetProperty(name.RequireNotNull(nameof(name)));

        public T GetProperty<T>(string name) => Implementation.GetProperty<T>(name.RequireNotNull(nameof(name)));

        /// <summary>
        /// Returns whatever the implementation reports, and result is set by it as well.
        /// </summary>
        public bool TryGetProperty<T>(string name, out T result) => Implementation.TryGetProperty(name.RequireNotNull(nameof(name)), out result);
    }
}
