using System;

namespace Evsanix.DataCapture.Barcode.Find.UI.Internals
{
    /// <summary>
    /// Tells whether the device supports a hardware trigger for the find view.
    /// </summary>
    internal interface IBarcodeFindViewStatic
    {
        bool HardwareTriggerSupported { get; }

        void RegisterHardwareTriggerSupportedProvider(Func<bool> provider);
    }
}
