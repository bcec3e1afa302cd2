using System;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>
    /// The composite code types a capture mode reads, as bit flags.
    /// </summary>
    [Flags]
    public enum CompositeType
    {
        A = 1 << 0,
        B = 1 << 1,
        C = 1 << 2,
    }
}
