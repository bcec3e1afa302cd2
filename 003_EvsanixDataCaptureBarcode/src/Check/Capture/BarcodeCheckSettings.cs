/*
 * Public settings object whose members all forward to a platform implementation taken from a
 * service container. The static constructor registers a factory for the Android proxy under a
 * string key, and the instance constructor resolves that same key. Because the static constructor
 * always runs before the first instance is built, the key is registered before it is resolved.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Check.Capture.Internals;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.Capture
{
    public class BarcodeCheckSettings
    {
        static BarcodeCheckSettings()
        {
            // The lambda runs on each Resolve, so each settings instance presumably gets its own
            // proxy rather than a shared one.
            Container.Register<IBarcodeCheckSettings>("BarcodeCheckSettings", () => new Platform.Android.BarcodeCheckSettingsProxy());
        }

        internal IBarcodeCheckSettings Implementation { get; }

        public BarcodeCheckSettings()
        {
            Implementation = Container.Resolve<IBarcodeCheckSettings>("BarcodeCheckSettings");
            // Gives the proxy a back reference to this public object.
            Implementation.Owner = this;
        }

        public bool ExpectsOnlyUniqueBarcodes
        {
            get => Implementation.ExpectsOnlyUniqueBarcodes;
            set => Implementation.ExpectsOnlyUniqueBarcodes = value;
        }

        public SymbologySettings GetSymbologySettings(Symbology symbology)
            => Implementation.GetSymbologySettings(symbology);

        public ICollection<Symbology> EnabledSymbologies => Implementation.EnabledSymbologies;

        public void EnableSymbologies(ICollection<Symbology> symbologies)
            => Implementation.EnableSymbologies(ArgumentValidation.RequireNotNull(symbologies, nameof(symbologies)));

        public void EnableSymbology(Symbology symbology, bool enabled)
            => Implementation.EnableSymbology(symbology, enabled);

        public void SetProperty(string name, object value)
            => Implementation.SetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), value);

        public object GetProperty(string name)
            => Implementation.GetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)));

        public T GetProperty<T>(string name)
            => Implementation.GetProperty<T>(ArgumentValidation.RequireNotNull(name, nameof(name)));

        public bool TryGetProperty<T>(string name, out T result)
            => Implementation.TryGetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), out result);
    }
}
