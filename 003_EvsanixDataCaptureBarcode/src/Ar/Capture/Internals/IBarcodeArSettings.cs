/*
 * Lists the platform side of BarcodeArSettings, which the wrapper calls one to one after its own
 * null checks on collections and names. Properties can be read in three ways: as object, as T, or
 * through TryGetProperty with a bool result and an out value.
 */
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArSettings"/>.
    /// </summary>
    internal interface IBarcodeArSettings : IOwnedBy<BarcodeArSettings>
    {
        bool ExpectsOnlyUniqueBarcodes { get; set; }
        ICollection<Symbology> EnabledSymbologies { get; }
        void EnableSymbologies(ICollection<Symbology> symbologies);
        void EnableSymbology(Symbology symbology, bool enabled);
        SymbologySettings GetSymbologySettings(Symbology symbology);
        void SetProperty(string name, object value);
        object GetProperty(string name);
        T GetProperty<T>(string name);
        bool TryGetProperty<T>(string name, out T result);
    }
}
