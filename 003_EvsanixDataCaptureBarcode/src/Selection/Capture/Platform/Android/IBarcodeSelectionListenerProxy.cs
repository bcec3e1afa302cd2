/*
 * Lets Java call managed code through the barcode selection listener interface. The third Register
 * argument names the invoker type that the Android runtime uses to wrap Java objects implementing
 * this interface. Every callback receives the selection, and the update callbacks also receive its
 * session and frame data, all as proxy types.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeSelectionListener interface, which Java calls back on.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener", "", "Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxyInvoker")]
    internal interface IBarcodeSelectionListenerProxy : IJavaObject, IJavaPeerable
    {
        void OnObservationStarted(BarcodeSelectionProxy barcodeSelection);

        void OnObservationStopped(BarcodeSelectionProxy barcodeSelection);

        void OnSelectionUpdated(BarcodeSelectionProxy barcodeSelection, BarcodeSelectionSessionProxy session, IFrameDataProxy frameData);

        void OnSessionUpdated(BarcodeSelectionProxy barcodeSelection, BarcodeSelectionSessionProxy session, IFrameDataProxy frameData);
    }
}
