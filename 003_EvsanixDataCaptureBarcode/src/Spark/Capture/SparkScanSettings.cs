using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Spark.Capture.Internals;
using Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>
    /// Public settings facade; each member forwards to the Android settings proxy resolved from the
    /// container.
    /// </summary>
    public class SparkScanSettings
    {
        const string DefaultRegistrationName = "default";
        const string CapturePresetsRegistrationName = nameof(CapturePreset);

        /// <summary>
        /// Registration in the static constructor guarantees both names are present before either
        /// instance constructor resolves one.
        /// </summary>
        static SparkScanSettings()
        {
            Container.Register<ISparkScanSettings>(DefaultRegistrationName, () =>
                new SparkScanSettingsProxy()
            );
            Container.Register<ISparkScanSettings>(CapturePresetsRegistrationName, parameters =>
            {
                // The key "capturePreset" must match the dictionary built in the preset
                // constructor; a different key would fail the lookup.
                var p = (CapturePreset)parameters["capturePreset"];
                // The managed preset is converted to its native value before the proxy is built.
                return new SparkScanSettingsProxy(p.ToNative());
            });
        }

        internal ISparkScanSettings Implementation { get; private set; }

        /// <summary>
        /// Create a new instance of <see cref="SparkScanSettings"/> with the default settings.
        /// </summary>
        public SparkScanSettings()
        {
            Implementation = Container.Resolve<ISparkScanSettings>(DefaultRegistrationName);
            // Back-reference lets the implementation return this facade where settings objects are
            // handed out.
            Implementation.Owner = this;
        }

        /// <summary>
        /// Create a new instance of <see cref="SparkScanSettings"/>.
        /// </summary>
        public SparkScanSettings(CapturePreset capturePresets)
        {
            // The argument is passed in under the name the registered factory reads.
            Implementation =
                Container.Resolve<ISparkScanSettings>(CapturePresetsRegistrationName, new Dictionary<string, object>()
                {
                    { "capturePreset", capturePresets }
                });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Retrieve the <see cref="SymbologySettings"/> for the specific symbology.
        /// </summary>
        /// <param name="symbology">The requested symbology.</param>
        /// <returns>An instance of <see cref="SymbologySettings"/>.</returns>
        public SymbologySettings GetSymbologySettings(Symbology symbology) =>
            Implementation.GetSymbologySettings(symbology);

        /// <summary>
        /// Set a property by name.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The value of the property.</param>
        public void SetProperty(string name, object value) =>
            Implementation.SetProperty(name, value);

        /// <summary>
        /// Get a property value by name.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <returns>The value of the property.</returns>
        public object GetProperty(string name) =>
            Implementation.GetProperty(name);

        /// <summary>
        /// Get a property value by name.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <typeparam name="T">The type of the property value.</typeparam>
        /// <returns>The value of the property.</returns>
        /// <exception cref="System.InvalidCastException">Thrown if the property cannot be cast
        /// to the required type.</exception>
        public T GetProperty<T>(string name) =>
            Implementation.GetProperty<T>(name);

        /// <summary>
        /// Get a property value by name.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="result">The value of the property.</param>
        /// <typeparam name="T">The type of the property value.</typeparam>
        /// <returns>True if the property could be successfully fetched.</returns>
        public bool TryGetProperty<T>(string name, out T result) =>
            Implementation.TryGetProperty<T>(name, out result);

        /// <summary>
        /// The code duplicate filter period.
        /// </summary>
        public TimeSpan CodeDuplicateFilter
        {
            // Period within which a repeated scan of the same code is filtered out.
            get => Implementation.CodeDuplicateFilter;
            set => Implementation.CodeDuplicateFilter = value;
        }

        // ///
        // <summary>
        // The enabled symbologies.
        // /// </summary>
        public ICollection<Symbology> EnabledSymbologies =>
            Implementation.EnabledSymbologies;

        // ///
        // <summary>
        // Enable or disable a given symbology.
        // /// </summary>
        // <param name="symbology">The symbology to set the value for.</param>
        // <param name="enabled">True if symbology should be enabled, false otherwise.</param>
        public void EnableSymbology(Symbology symbology, bool enabled) =>
            Implementation.EnableSymbology(symbology, enabled);

        // ///
        // <summary>
        // Enables a list of symbologies at once. This will not disable already enabled symbologies.
        // /// </summary>
        // <param name="symbologies">Symbologies to enable.</param>
        public void EnableSymbologies(ICollection<Symbology> symbologies) =>
            Implementation.EnableSymbologies(symbologies);

        // ///
        // <summary>
        // Battery saving mode.
        // /// </summary>
        public BatterySavingMode BatterySaving
        {
            get => Implementation.BatterySaving;
            set => Implementation.BatterySaving = value;
        }

        /// <summary>
        /// The scan intention.
        /// </summary>
        public ScanIntention ScanIntention
        {
            get => Implementation.ScanIntention;
            set => Implementation.ScanIntention = value;
        }
    }
}
