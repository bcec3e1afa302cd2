namespace Evsanix.DataCapture.Barcode.Pick.Capture
{
    /// <summary>
    /// Decides whether an item the user taps is picked or unpicked, and reports it through the
    /// callback.
    /// </summary>
    public interface IBarcodePickActionListener
    {
        void OnPick(string itemData, BarcodePickActionCallback callback);

        void OnUnpick(string itemData, BarcodePickActionCallback callback);
    }
}
