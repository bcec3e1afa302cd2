/*
 * Turns native context-listener callbacks into .NET events raised on a managed DataCaptureContext.
 * Frame source changes report the proxy's current frame source. Mode callbacks map the native mode
 * back to its managed mode object first. Status callbacks wrap the native status in a new
 * ContextStatus. The managed context is both the sender and the context in every set of event
 * args. IsEmpty lets a caller find out when all four handlers have become null.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.Common.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    internal sealed class DataCaptureContextListenerImplementor : Java.Lang.Object, IDataCaptureContextListenerProxy
    {
        /// <summary>
        /// The managed context, used both as sender and in the event args, unlike the frame
        /// adapter, which sends the native proxy.
        /// </summary>
        private readonly DataCaptureContext sender;

        public DataCaptureContextListenerImplementor(DataCaptureContext sender)
        {
            this.sender = sender.RequireNotNull(nameof(sender));
        }

        /// <summary>
        /// Public delegate fields let subscribers combine handlers with += and -= directly.
        /// </summary>
        public EventHandler<FrameSourceChangedEventArgs>? OnFrameSourceChangedHandler;
        /// <summary>
        /// The frameSource argument is ignored; the event reports the proxy's CurrentFrameSource,
        /// so it shows what the proxy holds when the callback runs.
        /// </summary>
        public void OnFrameSourceChanged(DataCaptureContextProxy dataCaptureContext,
            IFrameSourceProxy? frameSource)
        {
            OnFrameSourceChangedHandler?.Invoke(
                sender, new FrameSourceChangedEventArgs(
                    sender,
                    dataCaptureContext.CurrentFrameSource));
        }

        public EventHandler<ModeChangedEventArgs>? OnModeAddedHandler;
        public void OnModeAdded(DataCaptureContextProxy dataCaptureContext, IDataCaptureModeProxy mode)
        {
            // The managed mode is the one in the context's added-mode collection whose proxy is the
            // reported native mode; if none is, the event is skipped.
            var addedMode = dataCaptureContext.AddedModes.FirstOrDefault(m => m.GetProxy() == mode);
            if (addedMode != null)
            {
                OnModeAddedHandler?.Invoke(
                    sender, new ModeChangedEventArgs(sender, addedMode));
            }
        }

        /// <summary>
        /// Raised only when the removed native mode matches a managed mode, as described below.
        /// </summary>
        public EventHandler<ModeChangedEventArgs>? OnModeRemovedHandler;
        public void OnModeRemoved(DataCaptureContextProxy dataCaptureContext,
            IDataCaptureModeProxy mode)
        {
            // The removed mode is found in the context's own collection in the same way; if
            // nothing matches, no event is raised.
            var removedMode = dataCaptureContext.RemovedModes.FirstOrDefault(m => m.GetProxy() == mode);
            if (removedMode != null)
            {
                OnModeRemovedHandler?.Invoke(
                    sender, new ModeChangedEventArgs(sender, removedMode));
            }
        }

        /// <summary>
        /// Observation callbacks are required by the interface but raise no event.
        /// </summary>
        public void OnObservationStarted(DataCaptureContextProxy dataCaptureContext) { }
        public void OnObservationStopped(DataCaptureContextProxy dataCaptureContext) { }

        public EventHandler<StatusChangedEventArgs>? OnStatusChangedHandler;
        /// <summary>
        /// Each status callback produces a new ContextStatus wrapper around the native status.
        /// </summary>
        public void OnStatusChanged(DataCaptureContextProxy dataCaptureContext,
            ContextStatusProxy status)
        {
            OnStatusChangedHandler?.Invoke(
                sender, new StatusChangedEventArgs(
                    sender, new ContextStatus(status)));
        }

        /// <summary>
        /// True only when all four handlers are null, so one remaining subscriber on any event
        /// keeps it non-empty.
        /// </summary>
        internal static bool IsEmpty(DataCaptureContextListenerImplementor value)
        {
            return value.OnFrameSourceChangedHandler == null &&
                value.OnModeAddedHandler == null &&
                value.OnModeRemovedHandler == null &&
                value.OnStatusChangedHandler == null;
        }
    }
}
