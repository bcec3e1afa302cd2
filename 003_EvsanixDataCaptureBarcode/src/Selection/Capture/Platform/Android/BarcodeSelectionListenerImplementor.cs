/*
 * Turns Java-side selection callbacks into .NET event handler calls on behalf of one managed
 * BarcodeSelection. Each update callback wraps the native session and any frame data, then raises
 * the matching handler with the managed sender in place of the proxy argument. IsEmpty reports
 * when neither handler is set.
 */
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using System;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android
{
    internal sealed class BarcodeSelectionListenerImplementor : Java.Lang.Object,
        IBarcodeSelectionListenerProxy
    {
        private readonly BarcodeSelection sender;

        public BarcodeSelectionListenerImplementor(BarcodeSelection sender)
        {
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public void OnSelectionUpdated(BarcodeSelectionProxy barcodeSelection, BarcodeSelectionSessionProxy session, IFrameDataProxy frameData)
        {
            // frameData is disposed when the handler returns, so handlers should not use the
            // FrameDataPlatformWrapper they receive after that. A null frameData is allowed and is
            // passed on as null.
            using (frameData)
            {
                OnSelectionUpdatedHandler?.Invoke(
                    sender,
                    new BarcodeSelectionEventArgs(
                        sender,
                        new BarcodeSelectionSession(session),
                        frameData != null ? new FrameDataPlatformWrapper(frameData) : null));
            }
        }

        public void OnSessionUpdated(BarcodeSelectionProxy barcodeSelection, BarcodeSelectionSessionProxy session, IFrameDataProxy frameData)
        {
            using (frameData)
            {
                OnSessionUpdatedHandler?.Invoke(
                    sender,
                    new BarcodeSelectionEventArgs(
                        sender,
                        new BarcodeSelectionSession(session),
                        frameData != null ? new FrameDataPlatformWrapper(frameData) : null));
            }
        }

        /// <summary>
        /// Observation start and stop have no matching handler here, so these callbacks are
        /// ignored.
        /// </summary>
        public void OnObservationStarted(BarcodeSelectionProxy barcodeSelection)
        {
            // No action needed.
        }

        public void OnObservationStopped(BarcodeSelectionProxy barcodeSelection)
        {
            // No action needed.
        }

        /// <summary>
        /// Public fields, not events, so callers combine or remove delegates directly; when both
        /// are null, IsEmpty returns true.
        /// </summary>
        public EventHandler<BarcodeSelectionEventArgs>? OnSelectionUpdatedHandler;
        public EventHandler<BarcodeSelectionEventArgs>? OnSessionUpdatedHandler;

        public static bool IsEmpty(BarcodeSelectionListenerImplementor value) => value.OnSelectionUpdatedHandler is null &&
                                                                                 value.OnSessionUpdatedHandler is null;
    }
}
