/*
 * Carries one session update to event handlers: the mode that raised it, the session holding
 * tracked-barcode changes, and the frame data, all fixed at construction.
 */
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Batch.Capture
{
    public class BarcodeBatchEventArgs : EventArgs
    {
        public BarcodeBatch BarcodeBatch { get; }
        public BarcodeBatchSession Session { get; }
        public IFrameData FrameData { get; }

        public BarcodeBatchEventArgs(BarcodeBatch barcodeBatch, BarcodeBatchSession session, IFrameData frameData)
        {
            BarcodeBatch = barcodeBatch;
            Session = session;
            FrameData = frameData;
        }
    }
}
