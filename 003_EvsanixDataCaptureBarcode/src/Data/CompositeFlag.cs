using System;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>
    /// What a decoded barcode says of its composite part.
    /// </summary>
    [Flags]
    public enum CompositeFlag
    {
        None = 0,
        Unknown = 1 << 0,
        Linked = 1 << 1,
        Gs1TypeA = 1 << 2,
        Gs1TypeB = 1 << 3,
        Gs1TypeC = 1 << 4,
    }
}
