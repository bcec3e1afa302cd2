/*
 * Callbacks for changes to a DataCaptureContext: a new frame source, a mode added or removed, a
 * status change, and the start and stop of observation. Each callback receives the context as its
 * first argument.
 */
using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Core.Capture
{
    public interface IDataCaptureContextListener
    {
        void OnFrameSourceChanged(DataCaptureContext dataCaptureContext, IFrameSource frameSource);

        void OnModeAdded(DataCaptureContext dataCaptureContext, IDataCaptureMode dataCaptureMode);

        void OnModeRemoved(DataCaptureContext dataCaptureContext, IDataCaptureMode dataCaptureMode);

        void OnStatusChanged(DataCaptureContext dataCaptureContext, ContextStatus contextStatus);

        void OnObservationStarted(DataCaptureContext dataCaptureContext);

        void OnObservationStopped(DataCaptureContext dataCaptureContext);
    }
}
