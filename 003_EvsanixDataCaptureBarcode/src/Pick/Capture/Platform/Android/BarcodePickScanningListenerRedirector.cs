/*
 * Forwards the native scanning-session callbacks to one managed IBarcodePickScanningListener. It
 * substitutes the BarcodePick captured at construction for the native proxy and wraps each session
 * proxy in a new BarcodePickScanningSession. BarcodePickProxy caches one instance per listener so
 * the same Java object can later be unregistered.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    internal class BarcodePickScanningListenerRedirector : Object, IBarcodePickScanningListenerProxy
    {
        private readonly IBarcodePickScanningListener redirector;
        private readonly BarcodePick sender;

        public BarcodePickScanningListenerRedirector(BarcodePick sender, IBarcodePickScanningListener redirector)
        {
            this.redirector = ArgumentValidation.RequireNotNull(redirector, nameof(redirector));
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        /// <summary>
        /// Observation start and stop are accepted but not forwarded.
        /// </summary>
        public void OnObservationStarted(BarcodePickProxy barcodePick) { }

        public void OnObservationStopped(BarcodePickProxy barcodePick) { }

        /// <summary>
        /// Implemented explicitly, so this method and OnScanningSessionUpdated are reachable only
        /// through IBarcodePickScanningListenerProxy, not as public members of the class.
        /// </summary>
        void IBarcodePickScanningListenerProxy.OnScanningSessionCompleted(BarcodePickProxy barcodePick,
            BarcodePickScanningSessionProxy session)
        {
            redirector.OnScanningSessionCompleted(sender, new BarcodePickScanningSession(session));
        }

        void IBarcodePickScanningListenerProxy.OnScanningSessionUpdated(BarcodePickProxy barcodePick,
            BarcodePickScanningSessionProxy session)
        {
            redirector.OnScanningSessionUpdated(sender, new BarcodePickScanningSession(session));
        }
    }
}
