/*
 * Bridges the native session-updated callback to the managed SessionUpdated event. One implementor
 * instance carries the multicast delegate for all subscribers and raises it with the owning
 * BarcodePick as sender; the observation callbacks are ignored.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    internal class BarcodePickListenerImplementor : Object, IBarcodePickListenerProxy
    {
        private readonly BarcodePick sender;

        public EventHandler<SessionUpdatedEventArgs> OnSessionUpdatedHandler;

        public BarcodePickListenerImplementor(BarcodePick sender)
        {
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public void OnSessionUpdated(BarcodePickProxy barcodePick, BarcodePickSessionProxy session)
        {
            // The null-conditional call skips building the event arguments and the session wrapper
            // when no handler is attached.
            OnSessionUpdatedHandler?.Invoke(sender,
                new SessionUpdatedEventArgs(sender, new BarcodePickSession(session)));
        }

        public void OnObservationStarted(BarcodePickProxy barcodePick) { }

        public void OnObservationStopped(BarcodePickProxy barcodePick) { }

        public static bool IsEmpty(BarcodePickListenerImplementor value) =>
            // If there are not handlers empty is returned true
            value.OnSessionUpdatedHandler == null;
    }
}
