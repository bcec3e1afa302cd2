using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// Receives the events of a <see cref="BarcodeCapture"/> it was added to.
    /// </summary>
    public interface IBarcodeCaptureListener
    {
        void OnObservationStarted(BarcodeCapture barcodeCapture);

        void OnObservationStopped(BarcodeCapture barcodeCapture);

        void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData);

        void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData);
    }
}
