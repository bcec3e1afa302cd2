using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    /// <summary>
    /// Receives the scans and the observation start and stop of a <see cref="BarcodeCount"/> it was added to.
    /// </summary>
    public interface IBarcodeCountListener
    {
        void OnScan(BarcodeCount barcodeCount, BarcodeCountSession session, IFrameData frameData);

        void OnObservationStarted(BarcodeCount barcodeCount);

        void OnObservationStopped(BarcodeCount barcodeCount);
    }
}
