using System;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Internals
{
    /// <summary>
    /// Tells whether the device supports a hardware trigger for the SparkScan view, and gives its
    /// default brush, through the providers the platform registers.
    /// </summary>
    internal class SparkScanViewStatic : HardwareTriggerStatic, ISparkScanViewStatic
    {
        private Func<Brush> defaultBrushProvider;

        public Brush DefaultBrush => defaultBrushProvider != null
            ? defaultBrushProvider()
            : throw new InvalidOperationException("Default brush provider not registered");

        public void RegisterDefaultBrushProvider(Func<Brush> provider)
            => defaultBrushProvider = provider.RequireNotNull(nameof(provider));
    }
}
