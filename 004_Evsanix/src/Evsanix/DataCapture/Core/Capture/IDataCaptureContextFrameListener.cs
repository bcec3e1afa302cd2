/*
 * Callbacks around frame processing in a DataCaptureContext: one when processing of a frame
 * starts, one when it finishes, and one each for the start and stop of observation.
 */
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Core.Capture
{
    public interface IDataCaptureContextFrameListener
    {
        void OnFrameProcessingStarted(DataCaptureContext dataCaptureContext, IFrameData frameData);

        void OnFrameProcessingFinished(DataCaptureContext dataCaptureContext, IFrameData frameData);

        void OnObservationStarted(DataCaptureContext dataCaptureContext);

        void OnObservationStopped(DataCaptureContext dataCaptureContext);
    }
}
