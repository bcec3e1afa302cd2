/*
 * Holds the public settings that decide which scanned barcodes are left out: by symbology, by a
 * regular expression over the code data, by symbol counts per symbology, and by two EAN-13/UPC-A
 * flags. Each property reads and writes straight through to the platform implementation given to
 * the internal constructor, so this class keeps no values of its own.
 */
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Filter.Capture;

public class BarcodeFilterSettings
{
    internal Internals.IBarcodeFilterSettings Implementation { get; private set; }

    internal BarcodeFilterSettings(Internals.IBarcodeFilterSettings implementation)
    {
        Implementation = implementation.RequireNotNull(nameof(implementation));
        // Back-reference so the implementation can reach this public wrapper.
        Implementation.Owner = this;
    }

    public ICollection<Symbology> ExcludedSymbologies
    {
        get => Implementation.ExcludedSymbologies;
        set => Implementation.ExcludedSymbologies = value;
    }

    public string? ExcludedCodesRegex
    {
        get => Implementation.ExcludedCodesRegex;
        set => Implementation.ExcludedCodesRegex = value;
    }

    public IDictionary<Symbology, ICollection<short>> ExcludedSymbolCounts
    {
        get => Implementation.ExcludedSymbolCounts;
        set => Implementation.ExcludedSymbolCounts = value;
    }

    public bool ExcludeEan13
    {
        get => Implementation.ExcludeEan13;
        set => Implementation.ExcludeEan13 = value;
    }

    public bool ExcludeUpca
    {
        get => Implementation.ExcludeUpca;
        set => Implementation.ExcludeUpca = value;
    }
}
