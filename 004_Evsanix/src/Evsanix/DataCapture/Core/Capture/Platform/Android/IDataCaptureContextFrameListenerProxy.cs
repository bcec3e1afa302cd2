/*
 * Lets Java call managed code through the DataCaptureContext frame listener, mirroring
 * IDataCaptureContextFrameListener with proxy parameters. The runtime uses the invoker type named
 * in Register to wrap Java objects that implement it.
 */
using Android.Runtime;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener", "", "Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxyInvoker")]
    public interface IDataCaptureContextFrameListenerProxy : IJavaObject, IJavaPeerable
    {
        void OnFrameProcessingStarted(DataCaptureContextProxy dataCaptureContext, IFrameDataProxy frameData);

        void OnFrameProcessingFinished(DataCaptureContextProxy dataCaptureContext, IFrameDataProxy frameData);

        void OnObservationStarted(DataCaptureContextProxy dataCaptureContext);

        void OnObservationStopped(DataCaptureContextProxy dataCaptureContext);
    }
}
