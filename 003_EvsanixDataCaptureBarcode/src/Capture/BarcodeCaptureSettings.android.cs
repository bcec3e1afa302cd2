/*
 * Public settings for barcode capture, where every member forwards to an implementation resolved
 * from a shared container. The static constructor registers the factory for that implementation.
 * The language runs it before the first instance is built, so the resolve in the instance
 * constructor can find the registration. Property accessors check the name before forwarding.
 * Symbology, composite, location, battery and intention settings pass through unchanged.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Area;
using Evsanix.DataCapture.Core.Source;

#nullable enable
namespace Evsanix.DataCapture.Barcode.Capture
{
    public class BarcodeCaptureSettings
    {
        /// <summary>
        /// Registers a factory that creates BarcodeCaptureSettingsProxy, and the language runs this
        /// once, before the first Create call reaches the instance constructor.
        /// </summary>
        static BarcodeCaptureSettings()
        {
            Container.Register<IBarcodeCaptureSettings>(() => new BarcodeCaptureSettingsProxy());
        }

        internal IBarcodeCaptureSettings Implementation { get; private set; }

        internal BarcodeCaptureSettings()
        {
            // Relies on the registration made in the static constructor, and the Owner link then
            // lets the implementation reach this public object.
            Implementation = Container.Resolve<IBarcodeCaptureSettings>();
            Implementation.Owner = this;
        }

        public static BarcodeCaptureSettings Create() => new();
        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            return Implementation.GetSymbologySettings(symbology);
        }
        /// <summary>
        /// Only the name is checked before forwarding, while value may be null and is passed on as
        /// given.
        /// </summary>
        public void SetProperty(string name, object? value) =>
            Implementation.SetProperty(name.RequireNotNull(nameof(name)), value);

        public object? GetProperty(string name) =>
            Implementation.GetProperty(name.RequireNotNull(nameof(name)));

        public T? GetProperty<T>(string name) =>
            Implementation.GetProperty<T>(name.RequireNotNull(nameof(name)));

        /// <summary>
        /// The out parameter is forwarded directly, so both result and the returned flag come from
        /// the implementation's lookup.
        /// </summary>
        public bool TryGetProperty<T>(string name, out T? result) =>
            Implementation.TryGetProperty(name.RequireNotNull(nameof(name)), out result);

        public System.TimeSpan CodeDuplicateFilter
        {
            get => Implementation.CodeDuplicateFilter;
            set => Implementation.CodeDuplicateFilter = value;
        }

        public ICollection<Symbology> EnabledSymbologies => Implementation.EnabledSymbologies;
        public void EnableSymbology(Symbology symbology, bool enabled) =>
            Implementation.EnableSymbology(symbology, enabled);
        public void EnableSymbologies(ICollection<Symbology> symbologies) =>
            Implementation.EnableSymbologies(symbologies);
        /// <summary>
        /// This overload takes composite types rather than a collection of symbologies, and each
        /// overload forwards to the matching implementation overload.
        /// </summary>
        public void EnableSymbologies(CompositeType compositeTypes) =>
            Implementation.EnableSymbologies(compositeTypes);

        public CompositeType EnabledCompositeTypes
        {
            get => Implementation.EnabledCompositeTypes;
            set => Implementation.EnabledCompositeTypes = value;
        }

        public ILocationSelection? LocationSelection
        {
            get => Implementation.LocationSelection;
            set => Implementation.LocationSelection = value;
        }

        public BatterySavingMode BatterySaving
        {
            get => Implementation.BatterySaving;
            set => Implementation.BatterySaving = value;
        }

        public ScanIntention ScanIntention
        {
            get => Implementation.ScanIntention;
            set => Implementation.ScanIntention = value;
        }
    }
}
