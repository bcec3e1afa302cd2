/*
 * Adapts the Java Default and Target scanning-mode peers to the managed mode interfaces. Each
 * constructor converts the two managed behaviors with ToNative and creates the Java object at
 * once. The behavior properties read the values back from Java and convert them with FromNative.
 * Owner starts as null and has to be assigned by the owning object after construction.
 */
namespace Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;

using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;

internal class SparkScanScanningModeDefaultProxy : Internals.ISparkScanScanningModeDefault, IOwner<SparkScanScanningModeDefault>
{
    readonly SparkScanScanningModeProxy.Default proxyInstance;

    public SparkScanScanningModeDefaultProxy(SparkScanScanningBehavior scanningBehavior, SparkScanPreviewBehavior previewBehavior)
    {
        proxyInstance = new SparkScanScanningModeProxy.Default(scanningBehavior.ToNative(), previewBehavior.ToNative());
    }

    public SparkScanScanningModeDefault Owner { get; set; } = null!;

    public SparkScanScanningModeProxy Proxy => this.proxyInstance;

    /// <summary>
    /// Reads from Java on every access, with no cached value, so it reflects the Java object's
    /// current behavior. The ! only silences the nullable warning and does not check for null.
    /// </summary>
    public SparkScanScanningBehavior ScanningBehavior => this.proxyInstance.ScanningBehaviorProxy.FromNative()!;
    public SparkScanPreviewBehavior PreviewBehavior => this.proxyInstance.PreviewBehaviorProxy.FromNative()!;
}

internal class SparkScanScanningModeTargetProxy : Internals.ISparkScanScanningModeTarget, IOwner<SparkScanScanningModeTarget>
{
    readonly SparkScanScanningModeProxy.Target proxyInstance;

    public SparkScanScanningModeTargetProxy(SparkScanScanningBehavior scanningBehavior, SparkScanPreviewBehavior previewBehavior)
    {
        proxyInstance = new SparkScanScanningModeProxy.Target(scanningBehavior.ToNative(), previewBehavior.ToNative());
    }

    public SparkScanScanningModeTarget Owner { get; set; } = null!;

    public SparkScanScanningModeProxy Proxy => this.proxyInstance;

    public SparkScanScanningBehavior ScanningBehavior => this.proxyInstance.ScanningBehaviorProxy.FromNative()!;
    public SparkScanPreviewBehavior PreviewBehavior => this.proxyInstance.PreviewBehaviorProxy.FromNative()!;
}
