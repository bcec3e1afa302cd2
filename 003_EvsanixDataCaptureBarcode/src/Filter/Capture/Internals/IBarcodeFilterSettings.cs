/*
 * Lists the platform-side filter settings: excluded symbologies, an excluded-code pattern,
 * excluded symbol counts per symbology, and switches that exclude EAN-13 and UPC-A codes.
 */
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Filter.Capture.Internals;

/// <summary>
/// The platform side of <see cref="BarcodeFilterSettings"/>.
/// </summary>
internal interface IBarcodeFilterSettings : IOwner<BarcodeFilterSettings>
{
    ICollection<Symbology> ExcludedSymbologies { get; set; }
    string? ExcludedCodesRegex { get; set; }
    IDictionary<Symbology, ICollection<short>> ExcludedSymbolCounts { get; set; }
    bool ExcludeEan13 { get; set; }
    bool ExcludeUpca { get; set; }
}
