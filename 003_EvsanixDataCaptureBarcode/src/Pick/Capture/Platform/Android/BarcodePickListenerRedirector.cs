/*
 * Forwards native session updates to one managed IBarcodePickListener. It reports the stored
 * BarcodePick rather than the native proxy argument and wraps each native session in a new
 * BarcodePickSession; observation start and stop are ignored.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    internal class BarcodePickListenerRedirector : Object, IBarcodePickListenerProxy
    {
        private readonly IBarcodePickListener redirector;
        private readonly BarcodePick sender;

        public BarcodePickListenerRedirector(BarcodePick barcodePick, IBarcodePickListener listener)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
            sender = ArgumentValidation.RequireNotNull(barcodePick, nameof(barcodePick));
        }

        public void OnSessionUpdated(BarcodePickProxy barcodePick, BarcodePickSessionProxy session)
        {
            // The barcodePick argument is unused; listeners always see the managed sender captured
            // at construction.
            redirector.OnSessionUpdated(sender, new BarcodePickSession(session));
        }

        public void OnObservationStarted(BarcodePickProxy barcodePick) { }

        public void OnObservationStopped(BarcodePickProxy barcodePick) { }
    }
}
