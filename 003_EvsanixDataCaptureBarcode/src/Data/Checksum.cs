using System;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>
    /// The optional checksums of a symbology, as bit flags: several can be required at once.
    /// </summary>
    [Flags]
    public enum Checksum
    {
        Mod10 = 1 << 0,
        Mod11 = 1 << 1,
        Mod47 = 1 << 2,
        Mod103 = 1 << 3,
        Mod10AndMod10 = 1 << 4,
        Mod10AndMod11 = 1 << 5,
        Mod43 = 1 << 6,
        Mod16 = 1 << 7,
    }
}
