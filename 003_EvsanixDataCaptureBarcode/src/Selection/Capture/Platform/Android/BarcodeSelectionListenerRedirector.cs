/*
 * Forwards every Java-side selection callback to one IBarcodeSelectionListener, passing the
 * managed BarcodeSelection instead of the proxy that Java supplies. Update callbacks first wrap
 * the native session and any frame data. Observation start and stop are forwarded with only the
 * mode.
 */
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using System;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android
{
    internal sealed class BarcodeSelectionListenerRedirector : Java.Lang.Object,
        IBarcodeSelectionListenerProxy
    {
        private readonly IBarcodeSelectionListener redirector;
        private readonly BarcodeSelection mode;

        public BarcodeSelectionListenerRedirector(IBarcodeSelectionListener listener, BarcodeSelection barcodeSelection)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
            mode = ArgumentValidation.RequireNotNull(barcodeSelection, nameof(barcodeSelection));
        }

        public void OnSelectionUpdated(BarcodeSelectionProxy barcodeSelection, BarcodeSelectionSessionProxy session, IFrameDataProxy frameData)
        {
            // The frame data is disposed once the listener returns, so the wrapper it received
            // should not be kept for later use.
            using (frameData)
            {
                redirector.OnSelectionUpdated(
                    mode,
                    new BarcodeSelectionSession(session),
                    frameData != null ? new FrameDataPlatformWrapper(frameData) : null);
            }
        }

        public void OnSessionUpdated(BarcodeSelectionProxy barcodeSelection, BarcodeSelectionSessionProxy session, IFrameDataProxy frameData)
        {
            using (frameData)
            {
                redirector.OnSessionUpdated(
                    mode,
                    new BarcodeSelectionSession(session),
                    frameData != null ? new FrameDataPlatformWrapper(frameData) : null);
            }
        }

        public void OnObservationStarted(BarcodeSelectionProxy barcodeSelection)
        {
            // The proxy argument is ignored here, as in every callback; the listener sees the
            // stored mode instead.
            redirector.OnObservationStarted(mode);
        }

        public void OnObservationStopped(BarcodeSelectionProxy barcodeSelection)
        {
            redirector.OnObservationStopped(mode);
        }
    }
}
