/*
 * Receives the Java view's UI callbacks and forwards three of them to C# event handlers. The
 * sender passed to handlers is the view stored at construction, while the event args carry the
 * callback's own view argument or its converted state. An unset handler field turns its callback
 * into a no-op. IsEmpty reports whether none of the three handlers is set.
 */
namespace Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;

using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

internal class SparkScanViewUiListenerImplementor : Java.Lang.Object, ISparkScanViewUiListenerProxy
{
    readonly SparkScanView sender;

    public SparkScanViewUiListenerImplementor(SparkScanView sender)
    {
        this.sender = sender.RequireNotNull(nameof(sender));
    }

    public void OnBarcodeCountButtonTap(SparkScanView view)
    {
        this.OnBarcodeCountButtonTapHandler?.Invoke(this.sender, new SparkScanViewEventArgs(view));
    }

    public void OnBarcodeFindButtonTap(SparkScanView view)
    {
        this.OnBarcodeFindButtonTapHandler?.Invoke(this.sender, new SparkScanViewEventArgs(view));
    }

    public void OnLabelCaptureButtonTap(SparkScanView view)
    {
    }

    public void OnScanningModeChange(SparkScanScanningModeProxy newScanningMode)
    {
    }

    public void OnViewStateChanged(SparkScanViewStateProxy newState)
    {
        // The Java state is converted with FromNative before it reaches subscribers.
        this.OnViewStateChangedHandler?.Invoke(this.sender, new SparkScanViewStateEventArgs(newState.FromNative()));
    }

    /// <summary>
    /// Returns true only when all three handler fields are null. value must be non-null, because
    /// its fields are read directly.
    /// </summary>
    public static bool IsEmpty(SparkScanViewUiListenerImplementor value)
    {
        return value.OnBarcodeCountButtonTapHandler == null &&
            value.OnBarcodeFindButtonTapHandler == null &&
            value.OnViewStateChangedHandler == null;
    }

    public EventHandler<SparkScanViewEventArgs>? OnBarcodeCountButtonTapHandler;
    public EventHandler<SparkScanViewEventArgs>? OnBarcodeFindButtonTapHandler;
    public EventHandler<SparkScanViewStateEventArgs>? OnViewStateChangedHandler;
}
