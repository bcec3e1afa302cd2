/*
 * Holds the settings of the AR mode behind a platform implementation resolved from Container under
 * the key "IBarcodeArSettings", with no parameters; the wrapper is that implementation's owner
 * from construction. Symbology choices and named properties are forwarded unchanged, and only
 * reference arguments such as collections and property names go through RequireNotNull first.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Ar.Capture.Internals;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.Capture
{
    /// <summary>
    /// The settings of a <see cref="BarcodeAr"/>: the symbologies it reads and its properties.
    /// </summary>
    public class BarcodeArSettings
    {
        internal IBarcodeArSettings Implementation { get; }

        public BarcodeArSettings()
        {
            Implementation = Container.Resolve<IBarcodeArSettings>("IBarcodeArSettings");
            Implementation.SetOwner(this);
        }

        public bool ExpectsOnlyUniqueBarcodes
        {
            get => Implementation.ExpectsOnlyUniqueBarcodes;
            set => Implementation.ExpectsOnlyUniqueBarcodes = value;
        }

        /// <summary>
        /// Returns whatever collection the implementation returns; the wrapper keeps no copy of its
        /// own.
        /// </summary>
        public ICollection<Symbology> EnabledSymbologies => Implementation.EnabledSymbologies;

        public void EnableSymbologies(ICollection<Symbology> symbologies) =>
            Implementation.EnableSymbologies(symbologies.RequireNotNull(nameof(symbologies)));

        public void EnableSymbology(Symbology symbology, bool enabled) =>
            Implementation.EnableSymbology(symbology, enabled);

        public SymbologySettings GetSymbologySettings(Symbology symbology) =>
            Implementation.GetSymbologySettings(symbology);

        /// <summary>
        /// The name is guarded but the value is not, so a null value reaches the implementation.
        /// </summary>
        public void SetProperty(string name, object value) =>
            Implementation.SetProperty(name.RequireNotNull(nameof(name)), value);

        public object GetProperty(string name) =>
            Implementation.GetProperty(name.RequireNotNull(nameof(name)));

        public T GetProperty<T>(string name) =>
            Implementation.GetProperty<T>(name.RequireNotNull(nameof(name)));

        /// <summary>
        /// The out value comes straight from the implementation; the only thing the wrapper adds is
        /// the name check.
        /// </summary>
        public bool TryGetProperty<T>(string name, out T result) =>
            Implementation.TryGetProperty(name.RequireNotNull(nameof(name)), out result);
    }
}
