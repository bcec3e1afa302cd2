/*
 * Turns native AR listener callbacks into a .NET event. The native side calls OnSessionUpdated
 * with proxy objects. These are converted into a managed session and a frame-data wrapper, then
 * raised through OnSessionUpdatedHandler with the BarcodeAr instance as sender. Observation start
 * and stop callbacks do nothing.
 */
namespace Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android
{
    using System;

    using Evsanix.DataCapture.Barcode.Ar.Capture;
    using Evsanix.DataCapture.Barcode.Ar.Capture.Internals;
    using Evsanix.DataCapture.Common.Internals;
    using Evsanix.DataCapture.Core.Data;
    using Evsanix.DataCapture.Core.Data.Platform.Android;

    using Java.Interop;

    internal class BarcodeArListenerImplementor : Java.Lang.Object, IBarcodeArListenerProxy
    {
        private readonly BarcodeAr sender;

        public EventHandler<BarcodeArEventArgs> OnSessionUpdatedHandler;

        public BarcodeArListenerImplementor(BarcodeAr sender)
        {
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public void OnObservationStarted(BarcodeArProxy barcodeAr) { }

        public void OnObservationStopped(BarcodeArProxy barcodeAr) { }

        public void OnSessionUpdated(BarcodeArProxy barcodeArProxy, BarcodeArSessionProxy sessionProxy, IFrameDataProxy frameDataProxy)
        {
            using (frameDataProxy)
            {
                // The handler is copied to a local before the null check, so an unsubscribe on
                // another thread between the check and the call cannot turn it into a null
                // invocation.
                var eventHandler = OnSessionUpdatedHandler;
                if (eventHandler == null) return;
                // The wrapper handed to handlers refers to frameDataProxy, which the using block
                // disposes as soon as the handlers return.
                var frameData = new FrameDataPlatformWrapper(frameDataProxy);
                var session = sessionProxy.GetOrCreateOwner();
                eventHandler(sender, new BarcodeArEventArgs(sender, session, frameData));
            }
        }

        /// <summary>
        /// True when OnSessionUpdatedHandler has no subscribers.
        /// </summary>
        public static bool IsEmpty(BarcodeArListenerImplementor value) => value.OnSessionUpdatedHandler == null;
    }
}
