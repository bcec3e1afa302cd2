namespace Evsanix.DataCapture.Barcode.Pick.Capture
{
    /// <summary>
    /// Receives the session updates of a <see cref="BarcodePick"/> it was added to.
    /// </summary>
    public interface IBarcodePickListener
    {
        void OnSessionUpdated(BarcodePick barcodePick, BarcodePickSession session);
    }
}
