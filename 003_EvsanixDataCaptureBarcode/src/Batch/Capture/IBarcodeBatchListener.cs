using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Batch.Capture
{
    /// <summary>
    /// Receives the events of a <see cref="BarcodeBatch"/> it was added to.
    /// </summary>
    public interface IBarcodeBatchListener
    {
        void OnObservationStarted(BarcodeBatch barcodeBatch);

        void OnObservationStopped(BarcodeBatch barcodeBatch);

        void OnSessionUpdated(BarcodeBatch barcodeBatch, BarcodeBatchSession session, IFrameData frameData);
    }
}
