/*
 * Forwards native frame-listener callbacks to a managed IDataCaptureContextFrameListener. Every
 * call receives the managed context given at construction instead of the native proxy passed by
 * the callback. Frame data is wrapped for the listener and disposed as soon as the listener
 * returns. Observation start and stop are passed through unchanged.
 */
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    internal sealed class DataCaptureContextFrameListenerRedirector : Java.Lang.Object, IDataCaptureContextFrameListenerProxy
    {
        private readonly IDataCaptureContextFrameListener redirector;
        /// <summary>
        /// Stored at construction, so the listener always sees this context, not the proxy's Owner.
        /// </summary>
        private readonly DataCaptureContext context;

        public DataCaptureContextFrameListenerRedirector(IDataCaptureContextFrameListener listener, DataCaptureContext context)
        {
            redirector = listener.RequireNotNull(nameof(listener));
            this.context = context.RequireNotNull(nameof(context));
        }

        public void OnFrameProcessingStarted(DataCaptureContextProxy dataCaptureContext,
            IFrameDataProxy frameData)
        {
            // The listener must finish with the frame before returning, because the native frame
            // is disposed right after.
            using (frameData)
            {
                redirector.OnFrameProcessingStarted(context, new FrameDataPlatformWrapper(frameData));
            }
        }

        public void OnFrameProcessingFinished(DataCaptureContextProxy dataCaptureContext,
            IFrameDataProxy frameData)
        {
            using (frameData)
            {
                redirector.OnFrameProcessingFinished(context, new FrameDataPlatformWrapper(frameData));
            }
        }

        /// <summary>
        /// Unlike the event adapter, observation callbacks reach the listener here.
        /// </summary>
        public void OnObservationStarted(DataCaptureContextProxy dataCaptureContext)
        {
            redirector.OnObservationStarted(context);
        }

        public void OnObservationStopped(DataCaptureContextProxy dataCaptureContext)
        {
            redirector.OnObservationStopped(context);
        }
    }
}
