/*
 * Adapts platform listener callbacks into .NET events. Scan and session-update callbacks wrap the
 * session proxy and frame data in public types. They then invoke the public handler fields with
 * the BarcodeCapture given at construction as sender, and dispose the frame data once the handler
 * returns. Observation callbacks are left empty in this class, and IsEmpty reports when neither
 * handler is attached.
 */
using System;
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Data.Platform.Android;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android
{
    internal sealed class BarcodeCaptureListenerImplementor : Java.Lang.Object, IBarcodeCaptureListenerProxy
    {
        private readonly BarcodeCapture sender;

        /// <summary>
        /// These are public delegate fields rather than events, so callers combine or clear
        /// handlers directly, and IsEmpty reads them.
        /// </summary>
        public EventHandler<BarcodeCaptureEventArgs>? OnBarcodeScannedHandler;
        public EventHandler<BarcodeCaptureEventArgs>? OnSessionUpdatedHandler;

        public BarcodeCaptureListenerImplementor(BarcodeCapture sender)
        {
            this.sender = sender.RequireNotNull(nameof(sender));
        }

        public void OnBarcodeScanned(BarcodeCaptureProxy barcodeCapture, BarcodeCaptureSessionProxy session,
            IFrameDataProxy frameData)
        {
            // Disposal follows Invoke, so handlers must finish with FrameData before returning,
            // and a handler that keeps it for later holds a wrapper over disposed frame data.
            using (frameData)
            {
                // The barcodeCapture proxy argument is not used, and the stored sender is passed
                // both as the event sender and inside the arguments.
                OnBarcodeScannedHandler?.Invoke(
                    sender,
                    new BarcodeCaptureEventArgs(
                        sender,
                        new BarcodeCaptureSession(session),
                        new FrameDataPlatformWrapper(frameData))
                );
            }
        }

        public void OnSessionUpdated(BarcodeCaptureProxy barcodeCapture, BarcodeCaptureSessionProxy session,
            IFrameDataProxy frameData)
        {
            using (frameData)
            {
                OnSessionUpdatedHandler?.Invoke(
                    sender,
                    new BarcodeCaptureEventArgs(
                        sender,
                        new BarcodeCaptureSession(session),
                        new FrameDataPlatformWrapper(frameData))
                );
            }
        }

        public void OnObservationStarted(BarcodeCaptureProxy barcodeCapture)
        {
            // Do nothing, implemented in Redirector
        }

        public void OnObservationStopped(BarcodeCaptureProxy barcodeCapture)
        {
            // Do nothing, implemented in Redirector
        }

        public static bool IsEmpty(BarcodeCaptureListenerImplementor value) =>
            value.OnBarcodeScannedHandler is null && value.OnSessionUpdatedHandler is null;
    }
}
