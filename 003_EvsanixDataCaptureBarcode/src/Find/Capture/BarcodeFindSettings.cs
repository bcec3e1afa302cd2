using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.Capture
{
    /// <summary>
    /// Public settings facade. Every read and write goes through Implementation.
    /// </summary>
    public class BarcodeFindSettings
    {
        static BarcodeFindSettings()
        {
            // Parameterless factory, so settings always start from the implementation's own
            // defaults.
            Container.Register<IBarcodeFindSettings>(() =>
            {
                return new Platform.Android.BarcodeFindSettingsProxy();
            });
        }

        internal IBarcodeFindSettings Implementation { get; }

        /// <summary>
        /// Create a new instance of BarcodeFindSettings
        /// </summary>
        public BarcodeFindSettings()
        {
            // Each BarcodeFindSettings resolves its own implementation, so two instances never
            // share state.
            Implementation = Container.Resolve<IBarcodeFindSettings>();
            // Links the implementation back to this facade.
            Implementation.Owner = this;
        }

        /// <summary>
        /// Gets the symbologies barcode find will detect in the image.
        /// To enable or disable a symbology, `EnableSymbology` should be used.
        /// </summary>
        public ICollection<Symbology> EnabledSymbologies => Implementation.EnabledSymbologies;

        /// <summary>
        /// Gets the settings of an individual symbology.
        /// </summary>
        /// <param name="symbology">The symbology of which to get the settings.</param>
        /// <returns>The symbology settings for the given symbology.</returns>
        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            // The symbology is passed on as is.
            return Implementation.GetSymbologySettings(symbology);
        }

        /// <summary>
        /// Enable only a set of symbologies and disable all the others. Use
        /// `EnableSymbology` to enable or disable a single symbology while
        /// taking into account the other symbologies state.
        /// </summary>
        /// <param name="symbologies">The collection of symbologies to enable.</param>
        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // Replaces the whole enabled set. Symbologies left out of the collection become
            // disabled.
            Implementation.EnableSymbologies(symbologies);
        }

        /// <summary>
        /// Enable or disable individual symbologies while taking the other
        /// symbologies state into account.
        ///
        /// Use EnableSymbologies to directly set which symbologies will be
        /// enabled.
        /// </summary>
        /// <param name="symbology">The symbology to enable or disable.</param>
        /// <param name="enabled">Whether the symbology is enabled.</param>
        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            // Changes only the given symbology and leaves the others untouched.
            Implementation.EnableSymbology(symbology, enabled);
        }

        /// <summary>
        /// Set a barcode find setting. This method is generic to allow for
        /// keeping the API stable when adding new values. Consult the
        /// documentation for supported properties and value types.
        /// </summary>
        /// <param name="name">The name of the setting (the property name).</param>
        /// <param name="value">The value of the setting (the property value).</param>
        /// <exception cref="ArgumentNullException">name is null.</exception>
        public void SetProperty(string name, object value)
        {
            // Only the name is checked for null. A null value is passed on to the implementation.
            Implementation
                .SetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), value);
        }

        /// <summary>
        /// Retrieve a barcode find setting. This method is generic to allow for
        /// keeping the API stable when adding new values. Consult the
        /// documentation for supported properties and value types.
        /// </summary>
        /// <param name="name">The name of the setting (the property name).</param>
        /// <returns>The value of the setting (the property value).</returns>
        /// <exception cref="ArgumentNullException">name is null.</exception>
        public object GetProperty(string name)
        {
            // A null name throws before the implementation is called.
            return Implementation.GetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)));
        }

        /// <summary>
        /// Retrieve a barcode find setting. This method is generic to allow for
        /// keeping the API stable when adding new values. Consult the
        /// documentation for supported properties and value types.
        /// </summary>
        /// <param name="name">The name of the setting (the property name).</param>
        /// <returns>The value of the setting (the property value).</returns>
        /// <exception cref="ArgumentNullException">name is null.</exception>
        public T GetProperty<T>(string name)
        {
            // The conversion to T is done by the implementation.
            return Implementation
                .GetProperty<T>(ArgumentValidation.RequireNotNull(name, nameof(name)));
        }

        /// <summary>
        /// Retrieves a barcode find setting. This method is generic to allow for
        /// keeping the API stable when adding new values. Consult the
        /// documentation for supported properties and value types.
        /// </summary>
        /// <param name="name">The name of the setting (the property name).</param>
        /// <param name="result">The result of the setting evaluation.</param>
        /// <typeparam name="T">The type to retrieve the setting as.</typeparam>
        /// <returns>Whether or not the property exists and could be deserialized into the generic type T.</returns>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // The name is checked for null. The return value and result come from the
            // implementation.
            return Implementation
                .TryGetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), out result);
        }
    }
}
