/*
 * Internal settings contract for barcode selection, tied via IOwner to BarcodeSelectionSettings.
 * Symbologies are enabled one at a time with a flag or as a collection, and per-symbology settings
 * are looked up by symbology. Named properties can be set, then read back untyped, typed, or
 * through TryGetProperty's bool result.
 */
using System;
using System.Collections.Generic;

using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Internals {
  internal interface IBarcodeSelectionSettings : IOwner<BarcodeSelectionSettings> {
    SymbologySettings GetSymbologySettings(Symbology symbology);

    TimeSpan CodeDuplicateFilter { get; set; }

    ICollection<Symbology> EnabledSymbologies { get; }

    void EnableSymbologies(ICollection<Symbology> symbologies);

    void EnableSymbology(Symbology symbology, bool enabled);

    bool SingleBarcodeAutoDetection { get; set; }

    #nullable enable
    IBarcodeSelectionType? SelectionType { get; set; }

    void SetProperty(string name, object value);

    object GetProperty(string name);

    T GetProperty<T>(string name);

    bool TryGetProperty<T>(string name, out T result);
    #nullable restore
  }
}
