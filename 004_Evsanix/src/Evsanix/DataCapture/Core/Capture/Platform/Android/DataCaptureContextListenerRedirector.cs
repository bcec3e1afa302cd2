/*
 * Forwards native context-listener callbacks to a managed IDataCaptureContextListener. The managed
 * context it passes on is taken from the proxy's Owner on each call, not stored. Frame source
 * changes report the proxy's current frame source. Mode callbacks map the native mode back to its
 * managed object and skip the call when none matches. Status is wrapped in a new ContextStatus,
 * and observation start and stop pass straight through.
 */
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.Common.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    internal sealed class DataCaptureContextListenerRedirector : Java.Lang.Object, IDataCaptureContextListenerProxy
    {
        /// <summary>
        /// The managed listener that receives every forwarded callback; null is rejected at
        /// construction.
        /// </summary>
        private readonly IDataCaptureContextListener redirector;

        public DataCaptureContextListenerRedirector(IDataCaptureContextListener listener)
        {
            redirector = listener.RequireNotNull(nameof(listener));
        }

        public void OnFrameSourceChanged(DataCaptureContextProxy dataCaptureContext,
            IFrameSourceProxy? frameSource)
        {
            // The frameSource argument is ignored; the listener gets the proxy's
            // CurrentFrameSource instead.
            redirector.OnFrameSourceChanged(dataCaptureContext.Owner, dataCaptureContext.CurrentFrameSource);
        }

        public void OnModeAdded(DataCaptureContextProxy dataCaptureContext, IDataCaptureModeProxy mode)
        {
            // As with the event adapter, the mode is the one in the context's added-mode
            // collection whose proxy is the reported native mode; if none is, the listener is not
            // called.
            var addedMode = dataCaptureContext.AddedModes.FirstOrDefault(m => m.GetProxy() == mode);
            if (addedMode != null)
            {
                redirector.OnModeAdded(dataCaptureContext.Owner, addedMode);
            }
        }

        public void OnModeRemoved(DataCaptureContextProxy dataCaptureContext,
            IDataCaptureModeProxy mode)
        {
            // The removed mode is matched by proxy identity in the context's removed-mode
            // collection; with no match, the listener is not called.
            var removedMode = dataCaptureContext.RemovedModes.FirstOrDefault(m => m.GetProxy() == mode);
            if (removedMode != null)
            {
                redirector.OnModeRemoved(dataCaptureContext.Owner, removedMode);
            }
        }

        public void OnStatusChanged(DataCaptureContextProxy dataCaptureContext,
            ContextStatusProxy status)
        {
            // A new ContextStatus wrapper is created for each call, around the native status.
            redirector.OnStatusChanged(dataCaptureContext.Owner, new ContextStatus(status));
        }

        /// <summary>
        /// Observation callbacks reach the listener with the managed context taken from the proxy's
        /// Owner.
        /// </summary>
        public void OnObservationStarted(DataCaptureContextProxy dataCaptureContext)
        {
            redirector.OnObservationStarted(dataCaptureContext.Owner);
        }

        public void OnObservationStopped(DataCaptureContextProxy dataCaptureContext)
        {
            redirector.OnObservationStopped(dataCaptureContext.Owner);
        }
    }
}
