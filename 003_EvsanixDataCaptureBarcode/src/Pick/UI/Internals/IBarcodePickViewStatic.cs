using System;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals
{
    /// <summary>
    /// Tells whether the device supports a hardware trigger for the pick view.
    /// </summary>
    internal interface IBarcodePickViewStatic
    {
        bool HardwareTriggerSupported { get; }

        void RegisterHardwareTriggerSupportedProvider(Func<bool> provider);
    }
}
