/*
 * Declares the platform settings of a counting mode: per-symbology settings and enabling, filter
 * settings, three behavior switches, and a property bag keyed by name. The bag is read untyped or
 * typed, and TryGetProperty returns a bool alongside the typed value it gives through out.
 */
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Filter.Capture;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCountSettings"/>.
    /// </summary>
    internal interface IBarcodeCountSettings : IOwner<BarcodeCountSettings>
    {
        SymbologySettings GetSymbologySettings(Symbology symbology);
        ICollection<Symbology> EnabledSymbologies { get; }
        BarcodeFilterSettings FilterSettings { get; }
        void EnableSymbologies(ICollection<Symbology> symbologies);
        void EnableSymbology(Symbology symbology, bool enabled);
        bool ExpectsOnlyUniqueBarcodes { get; set; }
        bool DisableModeWhenCaptureListCompleted { get; set; }
        bool MappingEnabled { get; set; }
        void SetProperty(string name, object value);
        object GetProperty(string name);
        T GetProperty<T>(string name);
        bool TryGetProperty<T>(string name, out T result);
    }
}
