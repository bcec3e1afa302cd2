using System;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Internals
{
    /// <summary>
    /// Tells whether the device supports a hardware trigger for the SparkScan view, and gives its
    /// default brush, through the providers the platform registers.
    /// </summary>
    internal class SparkScanViewStatic : ISparkScanViewStatic
    {
        private Func<bool> hardwareTriggerSupportedProvider;
        private Func<Brush> defaultBrushProvider;

        public bool HardwareTriggerSupported => hardwareTriggerSupportedProvider != null
            ? hardwareTriggerSupportedProvider()
            : throw new InvalidOperationException("Hardware trigger provider not registered");

        public void RegisterHardwareTriggerSupportedProvider(Func<bool> provider)
            => hardwareTriggerSupportedProvider = provider.RequireNotNull(nameof(provider));

        public Brush DefaultBrush => defaultBrushProvider != null
            ? defaultBrushProvider()
            : throw new InvalidOperationException("Default brush provider not registered");

        public void RegisterDefaultBrushProvider(Func<Brush> provider)
            => defaultBrushProvider = provider.RequireNotNull(nameof(provider));
    }
}
