/*
 * Android listener that passes native session updates to a single IBarcodeCheckListener, giving it
 * the managed BarcodeCheck, a new session wrapper and a frame wrapper. Both the listener and the
 * sender are fixed at construction.
 */
using System;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android
{
    internal class BarcodeCheckListenerRedirector : Java.Lang.Object, IBarcodeCheckListenerProxy
    {
        readonly IBarcodeCheckListener redirector;
        readonly BarcodeCheck sender;

        public BarcodeCheckListenerRedirector(IBarcodeCheckListener listener, BarcodeCheck sender)
        {
            // Both arguments are null-checked, so a later OnSessionUpdated cannot fail on a
            // missing target.
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public void OnObservationStarted(BarcodeCheckProxy barcodeCheck)
        {
            // do nothing
        }

        public void OnObservationStopped(BarcodeCheckProxy barcodeCheck)
        {
            // do nothing
        }

        public void OnSessionUpdated(BarcodeCheckProxy barcodeCheck, BarcodeCheckSessionProxy session, IFrameDataProxy frameData)
        {
            // The native frame is disposed after the listener returns, so the wrapped frame data
            // is valid only during the call.
            using (frameData)
            {
                // A new BarcodeCheckSession wrapper is created for each callback, so wrappers from
                // earlier updates are not reused.
                redirector.OnSessionUpdated(sender, new BarcodeCheckSession(session), new FrameDataPlatformWrapper(frameData));
            }
        }
    }
}
