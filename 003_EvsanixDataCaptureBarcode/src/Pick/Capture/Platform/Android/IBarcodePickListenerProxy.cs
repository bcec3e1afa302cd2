/*
 * Binds the Java BarcodePickListener, whose invoker is named in the Register attribute, so that
 * Java can call managed code with pick observation and session events.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodePickListener interface, which Java calls back on.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickListener", "", "Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxyInvoker")]
    internal interface IBarcodePickListenerProxy : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Unlike the public IBarcodePickListener, this binding also has observation start and
        /// stop, and each call gets the Java pick proxy instead of a BarcodePick.
        /// </summary>
        void OnObservationStarted(BarcodePickProxy barcodePick);

        void OnObservationStopped(BarcodePickProxy barcodePick);

        void OnSessionUpdated(BarcodePickProxy barcodePick, BarcodePickSessionProxy session);
    }
}
