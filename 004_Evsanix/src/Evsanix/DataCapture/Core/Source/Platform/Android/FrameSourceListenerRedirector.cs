/*
 * Adapts one C# IFrameSourceListener to the Java listener interface so it can be registered on a
 * Java frame source. Every callback ignores the Java proxy source and passes the C# frame source
 * stored at construction. States are converted with FromNative and frame data is wrapped before
 * forwarding.
 */
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    internal sealed class FrameSourceListenerRedirector :
        Java.Lang.Object,
        IFrameSourceListenerProxy
    {
        private readonly IFrameSourceListener redirector;
        private readonly IFrameSource frameSource;

        public FrameSourceListenerRedirector(IFrameSourceListener listener, IFrameSource frameSource)
        {
            redirector = listener.RequireNotNull(nameof(listener));
            this.frameSource = frameSource.RequireNotNull(nameof(frameSource));
        }

        public void OnStateChanged(IFrameSourceProxy source, FrameSourceState newState)
        {
            redirector.OnStateChanged(frameSource, newState.FromNative());
        }

        public void OnFrameOutput(IFrameSourceProxy source, IFrameDataProxy frameData)
        {
            // The frame data is disposed as soon as the listener returns, so the wrapper passed to
            // it must not be kept or used after the call.
            using (frameData)
            {
                redirector.OnFrameOutput(frameSource, new FrameDataPlatformWrapper(frameData));
            }
        }

        public void OnObservationStarted(IFrameSourceProxy source)
        {
            redirector.OnObservationStarted(frameSource);
        }

        public void OnObservationStopped(IFrameSourceProxy source)
        {
            redirector.OnObservationStopped(frameSource);
        }
    }
}
