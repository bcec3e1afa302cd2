using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    /// <summary>
    /// The settings a <see cref="SparkScanView"/> is created with; its state lives in the
    /// implementation resolved from the container.
    /// </summary>
    public class SparkScanViewSettings
    {
        static SparkScanViewSettings()
        {
            Container.Register<ISparkScanViewSettings>(() => new Platform.Android.SparkScanViewSettingsProxy());
        }

        internal ISparkScanViewSettings Implementation { get; }

        public SparkScanViewSettings()
        {
            Implementation = Container.Resolve<ISparkScanViewSettings>();
            Implementation.Owner = this;
        }
    }
}
