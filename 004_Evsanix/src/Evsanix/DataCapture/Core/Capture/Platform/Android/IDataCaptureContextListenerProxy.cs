/*
 * Lets Java call managed code through the DataCaptureContext listener, mirroring
 * IDataCaptureContextListener with proxy types for the context, frame source, modes and status.
 * Unlike the frame listener binding, its Register attribute leaves the invoker argument empty.
 */
using Android.Runtime;
using Evsanix.DataCapture.Core.Common.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/core/capture/DataCaptureContextListener", "", "")]
    public interface IDataCaptureContextListenerProxy : IJavaObject, IJavaPeerable
    {
        void OnFrameSourceChanged(DataCaptureContextProxy dataCaptureContext, IFrameSourceProxy frameSource);

        void OnModeAdded(DataCaptureContextProxy dataCaptureContext, IDataCaptureModeProxy mode);

        void OnModeRemoved(DataCaptureContextProxy dataCaptureContext, IDataCaptureModeProxy mode);

        void OnStatusChanged(DataCaptureContextProxy dataCaptureContext, ContextStatusProxy status);

        void OnObservationStarted(DataCaptureContextProxy dataCaptureContext);

        void OnObservationStopped(DataCaptureContextProxy dataCaptureContext);
    }
}
