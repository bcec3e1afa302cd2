/*
 * Receives native session-update callbacks and re-raises them as the managed SessionUpdated event,
 * always naming the stored BarcodeBatch as sender. It wraps each native session and frame in new
 * managed objects. Observation start and stop callbacks are accepted and ignored.
 */
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Batch.Capture
{
    internal sealed class BarcodeBatchListenerImplementor : Java.Lang.Object, IBarcodeBatchListenerProxy
    {
        readonly BarcodeBatch sender;
        
        public EventHandler<BarcodeBatchEventArgs> OnSessionUpdatedHandler;

        public BarcodeBatchListenerImplementor(BarcodeBatch sender) => this.sender = sender.RequireNotNull(nameof(sender));

        public void OnSessionUpdated(BarcodeBatchProxy barcodeBatch, BarcodeBatchSessionProxy session, IFrameDataProxy frameData)
        {
            // The native frame data is disposed when the callback ends, even when no handler is
            // attached, so the frame wrapper is only usable inside the handler call.
            using (frameData)
            {
                // Copying the delegate to a local keeps a handler removed on another thread
                // between the null check and the call from causing a NullReferenceException.
                var @event = OnSessionUpdatedHandler;
                if (@event == null) return;
                @event(sender, new BarcodeBatchEventArgs(sender, new BarcodeBatchSession(session), new FrameDataPlatformWrapper(frameData)));
            }
        }

        public void OnObservationStarted(BarcodeBatchProxy barcodeBatch) { }
        public void OnObservationStopped(BarcodeBatchProxy barcodeBatch) { }
        
        /// <summary>
        /// True once every handler has been removed; a null value throws.
        /// </summary>
        public static bool IsEmpty(BarcodeBatchListenerImplementor value) => value.OnSessionUpdatedHandler == null;
    }
}
