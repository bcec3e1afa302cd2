/*
 * Forwards platform listener callbacks to one public listener. Scan and session-update callbacks
 * wrap the session and frame data in public types, and the frame data is disposed after the
 * listener returns. Observation start and stop are forwarded too. Every call passes the
 * BarcodeCapture given at construction, not the proxy the platform supplies.
 */
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data.Platform.Android;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android
{
    internal sealed class BarcodeCaptureListenerRedirector : Java.Lang.Object, IBarcodeCaptureListenerProxy
    {
        private readonly IBarcodeCaptureListener redirector;
        private readonly BarcodeCapture captureMode;

        public BarcodeCaptureListenerRedirector(IBarcodeCaptureListener listener, BarcodeCapture barcodeCapture)
        {
            redirector = listener.RequireNotNull(nameof(listener));
            captureMode = barcodeCapture.RequireNotNull(nameof(barcodeCapture));
        }

        public void OnBarcodeScanned(BarcodeCaptureProxy barcodeCapture, BarcodeCaptureSessionProxy session,
            IFrameDataProxy frameData)
        {
            // The listener must be done with the frame wrapper before it returns, because the
            // underlying frame data is disposed right after.
            using (frameData)
            {
                // Each call builds a new session wrapper, whose constructor resets the proxy's
                // Owner to that wrapper.
                redirector.OnBarcodeScanned(captureMode, new BarcodeCaptureSession(session),
                    new FrameDataPlatformWrapper(frameData));
            }
        }

        public void OnSessionUpdated(BarcodeCaptureProxy barcodeCapture, BarcodeCaptureSessionProxy session,
            IFrameDataProxy frameData)
        {
            using (frameData)
            {
                redirector.OnSessionUpdated(captureMode, new BarcodeCaptureSession(session),
                    new FrameDataPlatformWrapper(frameData));
            }
        }

        public void OnObservationStarted(BarcodeCaptureProxy barcodeCapture)
        {
            redirector.OnObservationStarted(captureMode);
        }

        public void OnObservationStopped(BarcodeCaptureProxy barcodeCapture)
        {
            redirector.OnObservationStopped(captureMode);
        }
    }
}
