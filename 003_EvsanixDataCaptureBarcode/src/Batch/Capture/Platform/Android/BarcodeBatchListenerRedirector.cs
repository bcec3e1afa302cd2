/*
 * Adapts native listener callbacks to a single IBarcodeBatchListener. Each callback replaces the
 * native proxy argument with the managed BarcodeBatch supplied at construction, so the listener
 * never sees the proxy. Both listener and mode must be non-null.
 */
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Batch.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android;
using System;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android
{
    internal sealed class BarcodeBatchListenerRedirector : Java.Lang.Object,
        IBarcodeBatchListenerProxy
    {
        private readonly IBarcodeBatchListener redirector;
        private readonly BarcodeBatch barcodeBatch;

        public BarcodeBatchListenerRedirector(IBarcodeBatchListener listener, BarcodeBatch barcodeBatch)
        {
            redirector = listener.RequireNotNull(nameof(listener));
            this.barcodeBatch = barcodeBatch.RequireNotNull(nameof(barcodeBatch));
        }

        public void OnSessionUpdated(BarcodeBatchProxy barcodeBatch, BarcodeBatchSessionProxy session, IFrameDataProxy frameData)
        {
            // The native frame data is disposed once the listener returns, so the
            // FrameDataPlatformWrapper passed to it must not be used after the call.
            using (frameData)
            {
                // A new BarcodeBatchSession wrapper is created for every update rather than
                // reused.
                redirector.OnSessionUpdated(this.barcodeBatch, new BarcodeBatchSession(session), new FrameDataPlatformWrapper(frameData));
            }
        }

        /// <summary>
        /// The incoming proxy parameter is ignored in favour of the stored managed mode, here and
        /// in OnObservationStopped.
        /// </summary>
        public void OnObservationStarted(BarcodeBatchProxy barcodeBatch) => redirector.OnObservationStarted(this.barcodeBatch);

        public void OnObservationStopped(BarcodeBatchProxy barcodeBatch) => redirector.OnObservationStopped(this.barcodeBatch);
    }
}
