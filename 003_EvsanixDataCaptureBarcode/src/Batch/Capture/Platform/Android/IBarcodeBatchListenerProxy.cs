/*
 * Binds the Java BarcodeBatchListener interface so Java can call managed code when observation of
 * a batch mode starts or stops, and after each session update. Each call passes the mode, and for
 * updates the session and frame data, as Java peers.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeBatchListener interface, which Java calls back on.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/batch/capture/BarcodeBatchListener", DoNotGenerateAcw = true)]
    internal interface IBarcodeBatchListenerProxy : IJavaObject, IJavaPeerable
    {
        void OnObservationStarted(BarcodeBatchProxy barcodeBatch);

        void OnObservationStopped(BarcodeBatchProxy barcodeBatch);

        void OnSessionUpdated(BarcodeBatchProxy barcodeBatch, BarcodeBatchSessionProxy session, IFrameDataProxy frameData);
    }
}
