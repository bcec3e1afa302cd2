/*
 * Android listener that turns native session-update callbacks into a .NET event on the owning
 * BarcodeCheck. It wraps the native session and frame in managed types and ignores the observation
 * start and stop callbacks.
 */
using System;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android
{
    internal class BarcodeCheckListenerImplementor : Java.Lang.Object, IBarcodeCheckListenerProxy
    {
        /// <summary>
        /// A public field, so handlers are combined with += and removed with -= directly.
        /// </summary>
        public EventHandler<BarcodeCheckEventArgs> OnSessionUpdatedHandler;

        readonly BarcodeCheck sender;

        public BarcodeCheckListenerImplementor(BarcodeCheck sender)
        {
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
            // The native frame is disposed once the handlers return, so handlers should not keep
            // FrameData after the callback ends.
            using (frameData)
            {
                // The sender is always the managed BarcodeCheck given to the constructor, never
                // the native proxy argument.
                OnSessionUpdatedHandler?.Invoke(sender,
                    new BarcodeCheckEventArgs(sender, new BarcodeCheckSession(session), new FrameDataPlatformWrapper(frameData)));
            }
        }

        /// <summary>
        /// Returns true when no handler is attached; value must not be null, because it is
        /// dereferenced.
        /// </summary>
        public static bool IsEmpty(BarcodeCheckListenerImplementor value) => value.OnSessionUpdatedHandler == null;
    }
}
