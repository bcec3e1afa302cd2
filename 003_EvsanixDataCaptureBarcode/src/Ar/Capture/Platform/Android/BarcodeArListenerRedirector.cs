/*
 * Forwards native AR session updates to one IBarcodeArListener fixed at construction. Before the
 * call, the session proxy is converted to its managed owner and the frame data is wrapped.
 * Observation start and stop are dropped. Both constructor arguments must be non-null, so every
 * session update reaches the listener with a valid sender.
 */
namespace Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android
{
    using System;

    using Evsanix.DataCapture.Barcode.Ar.Capture;
    using Evsanix.DataCapture.Barcode.Ar.Capture.Internals;
    using Evsanix.DataCapture.Common;
    using Evsanix.DataCapture.Common.Internals;
    using Evsanix.DataCapture.Core.Data;
    using Evsanix.DataCapture.Core.Data.Platform.Android;

    using Java.Interop;

    internal class BarcodeArListenerRedirector : Java.Lang.Object, IBarcodeArListenerProxy
    {
        private readonly IBarcodeArListener redirector;
        private readonly BarcodeAr sender;

        public BarcodeArListenerRedirector(IBarcodeArListener listener, BarcodeAr sender)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public void OnObservationStarted(BarcodeArProxy barcodeAr) { }

        public void OnObservationStopped(BarcodeArProxy barcodeAr) { }

        public void OnSessionUpdated(BarcodeArProxy barcodeArProxy, BarcodeArSessionProxy sessionProxy, IFrameDataProxy frameDataProxy)
        {
            // The listener gets a wrapper around frameDataProxy, and that proxy is disposed once
            // the listener returns, so the frame data is only usable during the call.
            using (frameDataProxy)
            {
                var frameData = new FrameDataPlatformWrapper(frameDataProxy);
                var session = sessionProxy.GetOrCreateOwner();

                redirector.OnSessionUpdated(sender, session, frameData);
            }
        }
    }
}
