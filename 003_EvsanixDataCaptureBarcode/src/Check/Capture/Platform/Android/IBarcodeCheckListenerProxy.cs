/*
 * Binds the Java BarcodeCheckListener interface so Java can notify managed code when a check mode
 * starts or stops being observed, and after each session update. Each call passes the mode, and
 * for updates the session and frame data, as Java peers.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeCheckListener interface, which Java calls back on.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/check/capture/BarcodeCheckListener", DoNotGenerateAcw = true)]
    internal interface IBarcodeCheckListenerProxy : IJavaObject, IJavaPeerable
    {
        void OnObservationStarted(BarcodeCheckProxy barcodeCheck);

        void OnObservationStopped(BarcodeCheckProxy barcodeCheck);

        void OnSessionUpdated(BarcodeCheckProxy barcodeCheck, BarcodeCheckSessionProxy session, IFrameDataProxy frameData);
    }
}
