/*
 * Declares the platform side of SymbologySettings for one fixed symbology. It covers whether that
 * symbology and its colour-inverted form are read, which checksums apply, which named extensions
 * are on (switched one at a time), and the allowed symbol counts as short values.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// The platform side of <see cref="SymbologySettings"/>.
    /// </summary>
    internal interface ISymbologySettings : IOwner<SymbologySettings>
    {
        Symbology Symbology { get; }

        bool Enabled { get; set; }

        bool ColorInvertedEnabled { get; set; }

        Checksum Checksums { get; set; }

        ICollection<string> EnabledExtensions { get; }

        ICollection<short> ActiveSymbolCounts { get; set; }

        void SetExtensionEnabled(string extension, bool enabled);

        bool IsExtensionEnabled(string extension);
    }
}
