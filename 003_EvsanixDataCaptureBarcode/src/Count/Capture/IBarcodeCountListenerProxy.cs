/*
 * Declares the four calls the Java counting mode makes on its listener: each scan, each session
 * update, and the start and end of observation. Scan and update calls carry the session and the
 * frame data along with the mode.
 */
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    /// <summary>
    /// Binding of the Java BarcodeCountListener interface, which Java calls back on.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener", DoNotGenerateAcw = true)]
    internal interface IBarcodeCountListenerProxy : IJavaObject
    {
        void OnScan(BarcodeCountProxy barcodeCount, BarcodeCountSessionProxy session, IFrameDataProxy frameData);

        void OnSessionUpdated(BarcodeCountProxy barcodeCount, BarcodeCountSessionProxy session, IFrameDataProxy frameData);

        void OnObservationStarted(BarcodeCountProxy barcodeCount);

        void OnObservationStopped(BarcodeCountProxy barcodeCount);
    }
}
