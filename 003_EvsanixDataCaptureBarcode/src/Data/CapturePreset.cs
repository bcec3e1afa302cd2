using System;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>
    /// The industries whose symbologies a settings object starts from, as bit flags.
    /// </summary>
    [Flags]
    public enum CapturePreset
    {
        Transport = 1 << 0,
        Logistics = 1 << 1,
        Retail = 1 << 2,
        Healthcare = 1 << 3,
        Manufacturing = 1 << 4,
    }
}
