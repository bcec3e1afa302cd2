/*
 * Public barcode pick settings that forward every member to an IBarcodePickSettings implementation
 * taken from Container. The static constructor registers a factory that builds a
 * BarcodePickSettingsProxy, and each constructor call then resolves an implementation and sets
 * this wrapper as its Owner. Reference-type arguments (the symbology collection, property names
 * and the Aruco dictionary) are checked with ArgumentValidation.RequireNotNull before forwarding.
 * Value-type arguments and property values pass through unchanged.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Pick.Capture
{
    public class BarcodePickSettings
    {
        /// <summary>
        /// Runs once, before the first instance is built, so the Resolve call in the instance
        /// constructor finds a registration; it registers the factory lambda, not an object.
        /// </summary>
        static BarcodePickSettings()
        {
            Container.Register<IBarcodePickSettings>(() => new BarcodePickSettingsProxy());
        }

        internal IBarcodePickSettings Implementation { get; private set; }

        public BarcodePickSettings()
        {
            Implementation = Container.Resolve<IBarcodePickSettings>();
            // Links the resolved implementation back to this wrapper right after resolution,
            // before any other member can reach it.
            Implementation.Owner = this;
        }

        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            return Implementation.GetSymbologySettings(symbology);
        }

        public ICollection<Symbology> EnabledSymbologies
        {
            get
            {
                return Implementation.EnabledSymbologies;
            }
        }

        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            Implementation.EnableSymbologies(ArgumentValidation.RequireNotNull(symbologies, "symbologies"));
        }

        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            Implementation.EnableSymbology(symbology, enabled);
        }

        /// <summary>
        /// Only the name is null-checked; value, including null, goes to the implementation as
        /// given.
        /// </summary>
        public void SetProperty(string name, object value)
        {
            Implementation.SetProperty(ArgumentValidation.RequireNotNull(name, "name"), value);
        }

        public object GetProperty(string name)
        {
            return Implementation.GetProperty(ArgumentValidation.RequireNotNull(name, "name"));
        }

        public T GetProperty<T>(string name)
        {
            return Implementation.GetProperty<T>(ArgumentValidation.RequireNotNull(name, "name"));
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            // The implementation sets result and the return value; this wrapper adds only the null
            // check on name.
            return Implementation.TryGetProperty<T>(ArgumentValidation.RequireNotNull(name, "name"), out result);
        }

        public bool SoundEnabled
        {
            get { return Implementation.SoundEnabled; }
            set { Implementation.SoundEnabled = value; }
        }

        public bool HapticsEnabled
        {
            get { return Implementation.HapticsEnabled; }
            set { Implementation.HapticsEnabled = value; }
        }

        public bool CachingEnabled
        {
            get { return Implementation.CachingEnabled; }
            set { Implementation.CachingEnabled = value; }
        }

        public void SetArucoDictionary(ArucoDictionary dictionary)
        {
            Implementation.SetArucoDictionary(ArgumentValidation.RequireNotNull(dictionary, "dictionary"));
        }
    }
}
