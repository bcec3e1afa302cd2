using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.UI.Internals
{
    /// <summary>
    /// Tells whether the device supports a hardware trigger for a view, through the provider the
    /// platform registers; the pick, find, count and SparkScan views' statics derive from it.
    /// </summary>
    internal abstract class HardwareTriggerStatic
    {
        private Func<bool> hardwareTriggerSupportedProvider;

        public bool HardwareTriggerSupported => hardwareTriggerSupportedProvider != null
            ? hardwareTriggerSupportedProvider()
            : throw new InvalidOperationException("Hardware trigger provider not registered");

        public void RegisterHardwareTriggerSupportedProvider(Func<bool> provider)
            => hardwareTriggerSupportedProvider = provider.RequireNotNull(nameof(provider));
    }
}
