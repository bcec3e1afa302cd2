namespace Evsanix.DataCapture.Barcode.Pick.Capture
{
    /// <summary>
    /// Receives the scanning progress of a <see cref="BarcodePick"/> it was added to.
    /// </summary>
    public interface IBarcodePickScanningListener
    {
        void OnScanningSessionUpdated(BarcodePick barcodePick, BarcodePickScanningSession session);

        void OnScanningSessionCompleted(BarcodePick barcodePick, BarcodePickScanningSession session);
    }
}
