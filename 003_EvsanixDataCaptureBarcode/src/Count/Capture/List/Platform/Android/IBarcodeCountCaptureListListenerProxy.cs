/*
 * Declares the calls the Java capture list makes on its listener: session updates, completion, and
 * the start and end of observation. The first two carry the session along with the list.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeCountCaptureListListener interface, which Java calls back on.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener", DoNotGenerateAcw = true)]
    internal interface IBarcodeCountCaptureListListenerProxy : IJavaObject
    {
        void OnCaptureListSessionUpdated(BarcodeCountCaptureListProxy list, BarcodeCountCaptureListSessionProxy session);

        void OnCaptureListCompleted(BarcodeCountCaptureListProxy list, BarcodeCountCaptureListSessionProxy session);

        void OnObservationStarted(BarcodeCountCaptureListProxy list);

        void OnObservationStopped(BarcodeCountCaptureListProxy list);
    }
}
