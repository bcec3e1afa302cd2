using System;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Internals
{
    /// <summary>
    /// Tells whether the device supports a hardware trigger for the SparkScan view, and gives its
    /// default brush.
    /// </summary>
    internal interface ISparkScanViewStatic
    {
        bool HardwareTriggerSupported { get; }

        void RegisterHardwareTriggerSupportedProvider(Func<bool> provider);

        Brush DefaultBrush { get; }

        void RegisterDefaultBrushProvider(Func<Brush> provider);
    }
}
