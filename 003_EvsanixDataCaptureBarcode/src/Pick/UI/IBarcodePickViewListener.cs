namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// Receives the state changes of a <see cref="BarcodePickView"/> it was added to.
    /// </summary>
    public interface IBarcodePickViewListener
    {
        void OnFreezed(BarcodePickView view);

        void OnPaused(BarcodePickView view);

        void OnStarted(BarcodePickView view);

        void OnStopped(BarcodePickView view);
    }
}
