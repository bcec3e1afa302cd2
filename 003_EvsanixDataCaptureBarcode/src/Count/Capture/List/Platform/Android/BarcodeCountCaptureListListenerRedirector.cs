/*
 * Receives capture-list callbacks as a Java object and passes them on to a managed listener.
 * Session proxies are wrapped in a new BarcodeCountCaptureListSession on each call, and the list
 * argument is dropped.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android
{
#pragma warning disable CS0612

    internal class BarcodeCountCaptureListListenerRedirector : Java.Lang.Object, IBarcodeCountCaptureListListenerProxy
    {
        private readonly IBarcodeCountCaptureListListener redirector;

        public BarcodeCountCaptureListListenerRedirector(IBarcodeCountCaptureListListener listener)
        {
            this.redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
        }

        public void OnCaptureListSessionUpdated(BarcodeCountCaptureListProxy list, BarcodeCountCaptureListSessionProxy session)
        {
            // A fresh wrapper is made per callback, and its constructor reassigns the session
            // proxy's Owner to this newest wrapper.
            redirector.OnCaptureListSessionUpdated(new BarcodeCountCaptureListSession(session));
        }

        public void OnCaptureListCompleted(BarcodeCountCaptureListProxy list, BarcodeCountCaptureListSessionProxy session)
        {
            redirector.OnCaptureListCompleted(new BarcodeCountCaptureListSession(session));
        }

        public void OnObservationStarted(BarcodeCountCaptureListProxy list)
        {
            // The managed listener's observation callbacks take no arguments, so the list is not
            // passed on.
            redirector.OnObservationStarted();
        }

        public void OnObservationStopped(BarcodeCountCaptureListProxy list)
        {
            redirector.OnObservationStopped();
        }
    }
}
