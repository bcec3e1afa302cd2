/*
 * Callbacks a frame source sends to its listeners: state changes, each output frame, and the start
 * and end of observation. Every call names its source.
 */
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Core.Source
{
    public interface IFrameSourceListener
    {
        void OnStateChanged(IFrameSource frameSource, FrameSourceState newState);

        void OnFrameOutput(IFrameSource frameSource, IFrameData frameData);

        void OnObservationStarted(IFrameSource frameSource);

        void OnObservationStopped(IFrameSource frameSource);
    }
}
