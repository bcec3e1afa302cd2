/*
 * Declares the scanning-listener callbacks that Java invokes on the pick side: observation start
 * and stop, and scanning-session updates and completion. Each callback receives the
 * BarcodePickProxy involved.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodePickScanningListener interface, which Java calls back on.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningListener", "", "Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxyInvoker")]
    internal interface IBarcodePickScanningListenerProxy : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Listeners implemented in Java reach managed code through the invoker type named in the
        /// Register attribute.
        /// </summary>
        void OnObservationStarted(BarcodePickProxy barcodePick);

        void OnObservationStopped(BarcodePickProxy barcodePick);

        void OnScanningSessionCompleted(BarcodePickProxy barcodePick, BarcodePickScanningSessionProxy session);

        void OnScanningSessionUpdated(BarcodePickProxy barcodePick, BarcodePickScanningSessionProxy session);
    }
}
