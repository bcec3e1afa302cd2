namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
    /// <summary>
    /// Receives the progress of a <see cref="BarcodeCountCaptureList"/>: each session update and its completion.
    /// </summary>
    public interface IBarcodeCountCaptureListListener
    {
        void OnCaptureListSessionUpdated(BarcodeCountCaptureListSession session);

        void OnCaptureListCompleted(BarcodeCountCaptureListSession session);

        void OnObservationStarted();

        void OnObservationStopped();
    }
}
