/*
 * Declares the platform settings behind BarcodeCheckSettings. Besides symbology switches,
 * per-symbology settings and named properties in untyped, typed and Try forms, it holds
 * ExpectsOnlyUniqueBarcodes, which the batch and capture settings here do not have.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.Capture.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCheckSettings"/>.
    /// </summary>
    internal interface IBarcodeCheckSettings : IOwner<BarcodeCheckSettings>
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
