/*
 * Turns native frame-listener callbacks into .NET events. Each start or finish callback wraps the
 * native frame data and raises the matching handler. The handler gets the native context proxy as
 * sender and the proxy's Owner in the event args. The frame data is disposed once the handlers
 * return. IsEmpty lets a caller tell when neither handler has any subscriber left.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    internal sealed class DataCaptureContextFrameListenerImplementor : Java.Lang.Object, IDataCaptureContextFrameListenerProxy
    {
        /// <summary>
        /// The native context proxy, used as the event sender; the args carry the managed context
        /// instead.
        /// </summary>
        private readonly DataCaptureContextProxy sender;

        public DataCaptureContextFrameListenerImplementor(DataCaptureContextProxy sender)
        {
            this.sender = sender.RequireNotNull(nameof(sender));
        }

        /// <summary>
        /// A public delegate field, so subscribers are combined with += and -= directly on it.
        /// </summary>
        public EventHandler<FrameProcessingEventArgs>? OnFrameProcessingFinishedHandler;
        public void OnFrameProcessingFinished(DataCaptureContextProxy dataCaptureContext,
            IFrameDataProxy frameData)
        {
            // The frame data is disposed after the handlers return, so handlers must not keep the
            // wrapper or use it later.
            using (frameData)
            {
                // With no subscribers nothing is raised, but the native frame is still disposed.
                OnFrameProcessingFinishedHandler?.Invoke(
                sender, new FrameProcessingEventArgs(
                    dataCaptureContext.Owner,
                    new FrameDataPlatformWrapper(frameData)));
            }
        }

        public EventHandler<FrameProcessingEventArgs>? OnFrameProcessingStartedHandler;
        public void OnFrameProcessingStarted(DataCaptureContextProxy dataCaptureContext,
            IFrameDataProxy frameData)
        {
            using (frameData)
            {
                OnFrameProcessingStartedHandler?.Invoke(
                    sender, new FrameProcessingEventArgs(
                        dataCaptureContext.Owner,
                        new FrameDataPlatformWrapper(frameData)));
            }
        }

        /// <summary>
        /// Observation callbacks are required by the interface but raise no event here.
        /// </summary>
        public void OnObservationStarted(DataCaptureContextProxy dataCaptureContext) { }
        public void OnObservationStopped(DataCaptureContextProxy dataCaptureContext) { }

        /// <summary>
        /// True only when both frame handlers are null; subscribers to any other event are not
        /// counted.
        /// </summary>
        public static bool IsEmpty(DataCaptureContextFrameListenerImplementor value)
        {
            return value.OnFrameProcessingFinishedHandler == null && value.OnFrameProcessingStartedHandler == null;
        }
    }
}
