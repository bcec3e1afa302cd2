using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals
{
    /// <summary>
    /// Tells whether the device supports a hardware trigger for the pick view, through the
    /// providers the platform registers.
    /// </summary>
    internal class BarcodePickViewStatic : IBarcodePickViewStatic
    {
        private Func<bool> hardwareTriggerSupportedProvider;

        public bool HardwareTriggerSupported => hardwareTriggerSupportedProvider != null
            ? hardwareTriggerSupportedProvider()
            : throw new InvalidOperationException("Hardware trigger provider not registered");

        public void RegisterHardwareTriggerSupportedProvider(Func<bool> provider)
            => hardwareTriggerSupportedProvider = provider.RequireNotNull(nameof(provider));
    }
}
